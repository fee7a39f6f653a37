/*
 * Scrapes two configured web pages by plain string searching and stores what it finds in two
 * public lists. getPageAsString downloads a page as UTF-8 text through one shared HttpClient.
 * setPhotoURLsOfLibraryAnnouncements then downloads every image it locates on the library page and
 * keeps each one as a Base64 string, while setAnnouncementsInformation collects a name and link
 * pair for each announcement. Both methods append to their lists without clearing them, so calling
 * one twice stores its entries twice.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.IO;
using System.Threading.Tasks;

namespace TaldeNex
{
    class ExternalAnnouncementDataReceiver
    {
        HttpClient client;

        /// <summary>
        /// Both addresses are read once from the application settings when the class is first used;
        /// image paths and announcement links are appended to them as plain strings.
        /// </summary>
        private static readonly String LIBRARY_URL = System.Configuration.ConfigurationManager.AppSettings["LIBRARY_URL"];
        private static readonly String ANNOUNCEMENTS_URL = System.Configuration.ConfigurationManager.AppSettings["ANNOUNCEMENTS_URL"];

        public List<String> photos64EncodedOfLibraryAnnouncements;
        public List<String[]> announcementsNamesAndURLs;
        

        public ExternalAnnouncementDataReceiver()
        {
            client = new HttpClient();
            photos64EncodedOfLibraryAnnouncements = new List<string>();
            announcementsNamesAndURLs = new List<string[]>();
        }

        public async Task<String> getPageAsString(string URL)
        {
            // The header goes on the shared client, so it applies to every later request,
            // including the image downloads. It is added once, not again on every call.
            if (!client.DefaultRequestHeaders.Contains("User-Agent"))
                client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", "PostmanRuntime/7.28.3");
            var result = await client.GetAsync(URL);
            String informationHtml;

            using (StreamReader sr = new StreamReader(await result.Content.ReadAsStreamAsync(), System.Text.Encoding.UTF8))
            {
                informationHtml = sr.ReadToEnd();
            }

            return informationHtml;
        }

        public async Task setPhotoURLsOfLibraryAnnouncements()
        {
            String informationHtml = await getPageAsString(LIBRARY_URL);
            int indexOfImageHTMLBlock = informationHtml.IndexOf("d-block w-100 img-responsive");

            while (indexOfImageHTMLBlock != -1)
            {
                // Moves past the 28-character marker and 8 more characters; the image path then
                // runs up to the next double quote. Searching resumes in this trimmed text, so
                // each image is taken once.
                informationHtml = informationHtml.Substring(indexOfImageHTMLBlock + 28 + 8);
                String imagePath = informationHtml.Substring(0, informationHtml.IndexOf('"'));
                var photoBytes = await client.GetByteArrayAsync(LIBRARY_URL + imagePath);
                photos64EncodedOfLibraryAnnouncements.Add(Convert.ToBase64String(photoBytes));
                indexOfImageHTMLBlock = informationHtml.IndexOf("d-block w-100 img-responsive");
            }

        }

        public async Task setAnnouncementsInformation()
        {
            String informationHtml = await getPageAsString(ANNOUNCEMENTS_URL);
            // Each announcement starts at a "/m-" link that ends at the next single quote. Its
            // name follows the "color: #000000;'>" marker (17 characters) and ends at the next
            // "<", and each pair is stored as {name, full URL}.
            int indexOfAnnouncementHTMLBlock = informationHtml.IndexOf("/m-");

            while (indexOfAnnouncementHTMLBlock != -1)
            {
                informationHtml = informationHtml.Substring(indexOfAnnouncementHTMLBlock);
                int announcementURLEndIndex = informationHtml.IndexOf("'");
                String announcementURL = ANNOUNCEMENTS_URL + informationHtml.Substring(0, announcementURLEndIndex) ;

                informationHtml = informationHtml.Substring(informationHtml.IndexOf("color: #000000;'>") + 17);
                int announcementNameEndIndex = informationHtml.IndexOf("<");
                String announcementName = informationHtml.Substring(0, announcementNameEndIndex);
                announcementsNamesAndURLs.Add(new string[] { announcementName, announcementURL });

                indexOfAnnouncementHTMLBlock = informationHtml.IndexOf("/m-");
            }
            
        }

    }

}
