using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using UniversityAnnouncementsClassLibrary;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    public class EmployeeTests
    {
        [TearDown]
        public void CloseForms() => CloseAll();

        // Signs in at the Login window as an employee and waits for the answer.
        public static Login SignIn(string identityNumber, string password)
        {
            var login = new Login();
            login.Show();
            Field<ComboBox>(login, "loginTypeComboBox").SelectedIndex = 1;
            Field<TextBox>(login, "userIDTextBox").Text = identityNumber;
            Field<TextBox>(login, "userPasswordTextBox").Text = password;
            Field<Button>(login, "loginButton").PerformClick();
            WaitUntil(() => Field<Button>(login, "loginButton").Enabled, "the login answer");
            return login;
        }

        [Test]
        public void EmployeeLoginOpensThePanelWithRoleAndOwnAnnouncementsNewestFirst()
        {
            var login = SignIn("11111111110", "bolum123");
            var panel = OpenForm<EmployeePanel>();
            Assert.IsNotNull(panel);
            Assert.IsFalse(login.Visible);
            Assert.AreEqual("Ayşe", Field<Label>(panel, "firstNameLabel").Text);
            Assert.AreEqual("Bilgisayar Mühendisliği", Field<Label>(panel, "EmployeeField").Text);
            var grid = Field<DataGridView>(panel, "announcementsDataGridView");
            CollectionAssert.AreEqual(new[] { "Staj başvuruları", "Bitirme projesi konuları" },
                grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["announcementTitle"].Value).ToArray());
            Assert.AreEqual("20/11/2026", grid.Rows[0].Cells["announcementDate"].Value);
        }

        [Test]
        public void WrongPasswordShowsTheRedMark()
        {
            var login = SignIn("11111111110", "yanlis");
            Assert.IsTrue(Field<PictureBox>(login, "incorrectLoginInformationPicture").Visible);
            Assert.IsNull(OpenForm<EmployeePanel>());
        }
    }
}
