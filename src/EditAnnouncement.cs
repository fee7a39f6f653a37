/*
 * Creates a new announcement or edits an existing one, depending on which constructor built the
 * form. Only the seven-argument constructor sets editedAnnouncementID, and the publish button
 * branches on whether it is empty. Both constructors load a blank page into the embedded browser
 * and wait for it, because the preview writes straight into that page's body. For a new
 * announcement, the DUYURU row is saved first. Only after that save succeeds are the YONELIK
 * targeting rows added in a second save, using the generated id. Success messages close the form,
 * and failures show the innermost exception message.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using UniversityAnnouncementsClassLibrary;

namespace TaldeNex
{
    public partial class EditAnnouncement : Form
    {
        /// <summary>
        /// Stays null until the first publish click, which replaces it with a fresh instance.
        /// </summary>
        OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 databaseContext;

        private String employeeID;
        private String editedAnnouncementID;
        /// <summary>
        /// Must be exactly "Career", "Faculty" or "Student Affairs" for targeting rows to be
        /// created. For the first two, employeeSubField supplies the department or faculty name.
        /// </summary>
        private String employeeField;
        private String employeeSubField;

        private void setFormText(String text)
        {
            this.Text = text;
        }

        /// <summary>
        /// Runs the message loop until the browser reports Complete, so navigation can progress on
        /// the UI thread. Other queued input is also processed during the wait.
        /// </summary>
        private void waitForWebBrowser()
        {
            while (announcementContentWebBrowserDisplayer.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
        }

        private void navigateToEmptyPageAndWait()
        {
            announcementContentWebBrowserDisplayer.Navigate("about:blank");
            waitForWebBrowser();
        }

        public EditAnnouncement(String employeeID, String employeeField, String employeeSubField)
        {
            InitializeComponent();

            setFormText("Yeni Duyuru Paylaş");
            // Must finish before any preview is shown, because displayAnnouncementContent writes
            // into Document.Body, which is loaded only after this navigation.
            navigateToEmptyPageAndWait();

            this.employeeID = employeeID;
            this.employeeField = employeeField;
            this.employeeSubField = employeeSubField;
        }

        private void setAnnouncementTextFields(String announcementTitle, String announcementContent, DateTime announcementDate)
        {
            announcementTitleTextBox.Text = announcementTitle;
            announcementContentRichTextBox.Text = announcementContent;
            announcementDateTimePicker.Value = announcementDate;
        }

        public EditAnnouncement(String employeeID, String employeeField, String employeeSubField, String announcementID, String announcementTitle,
            String announcementContent, DateTime announcementDate)
        {
            InitializeComponent();

            setFormText("Duyuru Düzenle & Paylaş");
            navigateToEmptyPageAndWait();

            this.employeeID = employeeID;
            this.employeeField = employeeField;
            this.employeeSubField = employeeSubField;
            // A non-empty id here sends the publish button down the edit path instead of creating
            // a new row.
            this.editedAnnouncementID = announcementID;
            setAnnouncementTextFields(announcementTitle, announcementContent, announcementDate);

            // Runs after the fields are filled, because the preview reads the title box and the
            // picker's formatted text directly; only the content is passed in.
            displayAnnouncementContent(announcementContent);
        }

        public String getAnnouncementCSSFormat()
        {
            // Sizes images and iframes to 80% of the width and centres them. The style tag is
            // appended after the content but still applies to the whole body.
            return "<style> body { width: 100%; " +
                " font-family: \"Times New Roman\", Times, serif;}" +
                " img, iframe { width: 80%; display: block; margin-left: auto; margin-right:auto; margin-top:2px; margin-bottom:2px}</style>";
        }

        private String getAnnouncementDisplayFormated(String title, String date, String content)
        {
            // Title and content are joined as raw HTML without escaping, so markup typed in the
            // rich text box is rendered. For example, the title "Exam" becomes "<h1>Exam</h1>",
            // followed by the date in dd/MM/yyyy form inside h5.
            return "<h1>" + title +  "</h1>" + "<h5>" + date + "</h5>" + content + getAnnouncementCSSFormat();
        }

        private void displayAnnouncementContent(String content)
        {
            // Assigning InnerHtml replaces the whole body, so repeated previews overwrite each
            // other rather than pile up.
            announcementContentWebBrowserDisplayer.Document.Body.InnerHtml = getAnnouncementDisplayFormated(announcementTitleTextBox.Text, announcementDateTimePicker.Text, content);
        }

        private void displayAnnouncementContentButton_Click(object sender, EventArgs e)
        {
            displayAnnouncementContent(announcementContentRichTextBox.Text);
        }

        private void displayErrorMessage(String message)
        {
            MessageBox.Show("Duyuru eklenemedi. Hata sebebi: " + message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void displaySuccessMessageAndClose(String message)
        {
            // The form closes only when the dialog returns OK.
            if (MessageBox.Show(message, "Başarılı işlem!", MessageBoxButtons.OK) == DialogResult.OK)
                this.Close();
        }

        private void publishEditedAnnouncement()
        {
            // The id is compared as a string, so editedAnnouncementID must match Duyuru_id's
            // ToString form exactly. If no row matches (the announcement was deleted meanwhile),
            // the error is shown and nothing is saved.
            DUYURU selectedAnnouncement = databaseContext.DUYURUs.SingleOrDefault(d => d.Duyuru_id.ToString().Equals(editedAnnouncementID));
            if (selectedAnnouncement == null)
            {
                displayErrorMessage("Düzenlenen duyuru artık bulunmuyor.");
                return;
            }
            selectedAnnouncement.Duyuru_basligi = announcementTitleTextBox.Text;
            selectedAnnouncement.Duyuru_icerigi = announcementContentRichTextBox.Text;
            selectedAnnouncement.Duyuru_tarihi = announcementDateTimePicker.Value;
            // The success dialog is shown from the finally block only when SaveChanges completed,
            // so a failed save shows just the error message.
            bool isSucceed = false;

            try
            {
                databaseContext.SaveChanges();
                isSucceed = true;
            }
            catch (Exception exception)
            {
                // Follows InnerException to the innermost exception, because the outer wrappers
                // carry general messages rather than the database's own reason.
                while (exception.InnerException != null)
                    exception = exception.InnerException;

                displayErrorMessage(exception.Message);
            }
            finally
            {
                if (isSucceed)
                    displaySuccessMessageAndClose("Duyuru başarıyla güncellendi!");
            }
        }

        private void sendNewAnnouncementToNecessaryClients(int announcementID)
        {
            bool isSucceed = false;

            // The match is exact and case-sensitive. Any other field value adds no rows, yet the
            // later SaveChanges still reports success.
            if (employeeField.Equals("Career"))
            {
                YONELIK announcementByCareer = new YONELIK();
                announcementByCareer.Duyuru_id = announcementID;
                announcementByCareer.Bolum_ismi = employeeSubField;

                databaseContext.YONELIKs.Add(announcementByCareer);
            }
            else if(employeeField.Equals("Faculty"))
            {
                YONELIK announcementByFaculty = new YONELIK();
                announcementByFaculty.Duyuru_id = announcementID;
                announcementByFaculty.Fakulte_ismi = employeeSubField;

                databaseContext.YONELIKs.Add(announcementByFaculty);
            }
            else if(employeeField.Equals("Student Affairs"))
            {
                // For Student Affairs, one row is created per department in BOLUM, each naming
                // that department, with Fakulte_ismi left unset.
                var careerNames = from career in databaseContext.BOLUMs
                                  select new { career.Bolum_ismi };

                foreach(var career in careerNames)
                {
                    YONELIK announcementByStudentAffairs = new YONELIK();
                    announcementByStudentAffairs.Duyuru_id = announcementID;
                    announcementByStudentAffairs.Bolum_ismi = career.Bolum_ismi;

                    databaseContext.YONELIKs.Add(announcementByStudentAffairs);
                }
            }

            // If this second save fails, the DUYURU row saved by publishNewAnnouncement remains
            // stored. Only the targeting rows are missing, and the error is shown.
            try
            {
                databaseContext.SaveChanges();
                isSucceed = true;
            }
            catch (Exception exception)
            {
                while (exception.InnerException != null)
                    exception = exception.InnerException;

                displayErrorMessage(exception.Message);
            }
            finally
            {
                if (isSucceed)
                    displaySuccessMessageAndClose("Duyuru başarıyla paylaşıldı!");
            }
        }

        private void publishNewAnnouncement()
        {
            DUYURU announcement = new DUYURU();
            announcement.Duyuru_basligi = announcementTitleTextBox.Text;
            announcement.Duyuru_icerigi = announcementContentRichTextBox.Text;
            announcement.Duyuru_tarihi = announcementDateTimePicker.Value;
            // long.Parse throws on a non-numeric id. That happens before the try block, so the
            // failure is not reported through displayErrorMessage.
            announcement.Kimlik_numarasi = long.Parse(employeeID);

            databaseContext.DUYURUs.Add(announcement);
            bool isSucceed = false;
            
            try
            {
                databaseContext.SaveChanges();
                isSucceed = true;
            }
            catch(Exception exception)
            {
                while (exception.InnerException != null)
                    exception = exception.InnerException;

                displayErrorMessage(exception.Message);
            }
            finally
            {
                if (isSucceed) { 
                    // Duyuru_id is read only after SaveChanges has set the entity's key from the
                    // database, which is why targeting happens here and not before the save.
                    sendNewAnnouncementToNecessaryClients(announcement.Duyuru_id);
                }
            }
        }

        private OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3 getNewDatabaseContextInstance()
        {
            return new OGRENCI_BILGI_SISTEMI_DUYURU_VERITABANIEntities3();
        }

        private void publishAnnouncementButton_Click(object sender, EventArgs e)
        {
            // Each publish uses a fresh context, so a failed SaveChanges leaves no pending
            // entities that a retry would save twice. The previous click's context is released.
            databaseContext?.Dispose();
            databaseContext = getNewDatabaseContextInstance();

            // An empty or null id means the form was opened through the three-argument
            // constructor, so a new row is created.
            if (String.IsNullOrEmpty(editedAnnouncementID))
                publishNewAnnouncement();
            else
                publishEditedAnnouncement();
        }
    }
}
