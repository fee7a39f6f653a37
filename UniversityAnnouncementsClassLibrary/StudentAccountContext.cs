using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace UniversityAnnouncementsClassLibrary
{
    /// <summary>
    /// The student's account in the student information system (OBYS). Signing in opens a session there; the
    /// answer holds the student's card, tables and the addresses (with their tokens) of the campus services
    /// that the student panel opens. The system's address is the OBYS_URL setting in App.config.
    /// </summary>
    public class StudentAccountContext
    {
        private static readonly Uri OBYS_URL = new Uri(ConfigurationManager.AppSettings["OBYS_URL"]);

        public string studentNumber;
        public string studentPassword;
        public string firstName;
        public string lastName;
        public string consultantName;
        public string consultantMail;
        public string department;
        public string faculty;
        public string studentImageDataBase64;

        /// <summary>The cookies of the OBYS session, name -> value.</summary>
        public Dictionary<string, string> COOKIES = new Dictionary<string, string>();

        public string STUDENT_RATING_URL;
        public string EGEDERS_URL_WITH_TOKEN;
        public string MAIL_SERVICE_URL;
        public string OBYS_MENU_LINK;
        public string DINING_HALL_1_AND_3_URL_WITH_TOKEN;
        public string DINING_HALL_2_URL_WITH_TOKEN;
        public string DINING_HALL_DISTRICT_URL_WITH_TOKEN;

        public DataTable COURSE_SCHEDULE_DATA;
        public DataTable TEACHERS_EMAILS;

        /// <summary>
        /// Signs in to OBYS with the student number and password. On success the account's members are filled
        /// and true is returned; a wrong number or password returns false.
        /// </summary>
        public async Task<bool> login(string number, string password)
        {
            var cookies = new CookieContainer();
            using (var client = new HttpClient(new HttpClientHandler { CookieContainer = cookies }))
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "number", number }, { "password", password } });
                var response = await client.PostAsync(new Uri(OBYS_URL, "obys/login"), form);
                if (!response.IsSuccessStatusCode)
                    return false;
                var account = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(await response.Content.ReadAsStringAsync());

                studentNumber = number;
                studentPassword = password;
                firstName = (string)account["firstName"];
                lastName = (string)account["lastName"];
                consultantName = (string)account["consultantName"];
                consultantMail = (string)account["consultantMail"];
                department = (string)account["department"];
                faculty = (string)account["faculty"];
                studentImageDataBase64 = (string)account["photo"];
                COURSE_SCHEDULE_DATA = toDataTable(account["schedule"]);
                TEACHERS_EMAILS = toDataTable(account["teachers"]);

                var links = (Dictionary<string, object>)account["links"];
                STUDENT_RATING_URL = new Uri(OBYS_URL, (string)links["grades"]).AbsoluteUri;
                OBYS_MENU_LINK = new Uri(OBYS_URL, (string)links["menu"]).AbsoluteUri;
                MAIL_SERVICE_URL = new Uri(OBYS_URL, (string)links["mail"]).AbsoluteUri;
                EGEDERS_URL_WITH_TOKEN = new Uri(OBYS_URL, (string)links["egeders"]).AbsoluteUri;
                DINING_HALL_1_AND_3_URL_WITH_TOKEN = new Uri(OBYS_URL, (string)links["dining13"]).AbsoluteUri;
                DINING_HALL_2_URL_WITH_TOKEN = new Uri(OBYS_URL, (string)links["dining2"]).AbsoluteUri;
                DINING_HALL_DISTRICT_URL_WITH_TOKEN = new Uri(OBYS_URL, (string)links["diningDistrict"]).AbsoluteUri;

                COOKIES = new Dictionary<string, string>();
                foreach (Cookie cookie in cookies.GetCookies(OBYS_URL))
                    COOKIES[cookie.Name] = cookie.Value;
                return true;
            }
        }

        // A table arrives as { "columns": [...], "rows": [[...], ...] }.
        private static DataTable toDataTable(object table)
        {
            var data = (Dictionary<string, object>)table;
            var result = new DataTable();
            foreach (var column in (IEnumerable)data["columns"])
                result.Columns.Add((string)column);
            foreach (IEnumerable row in (IEnumerable)data["rows"])
            {
                var values = new List<object>();
                foreach (var value in row)
                    values.Add(value);
                result.Rows.Add(values.ToArray());
            }
            return result;
        }
    }
}
