/*
 * Checks that choosing a login type in the Login window switches the heading, the ID box
 * placeholder and the remember-me box between the student and employee layouts.
 */
using System.Windows.Forms;
using NUnit.Framework;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    /// <summary>
    /// Order(1) makes NUnit run this fixture before fixtures with a higher order, such as
    /// StudentTests at 4.
    /// </summary>
    [Order(1)]
    public class LoginTests
    {
        [TearDown]
        public void CloseForms() => CloseAll();

        [Test]
        public void LoginTypeSwitchesBetweenStudentAndEmployee()
        {
            var login = new Login();
            // The form must be shown, because a control on a hidden form always reports Visible as
            // false.
            login.Show();
            var type = Field<ComboBox>(login, "loginTypeComboBox");
            Assert.AreEqual("Öğrenci Girişi", type.Text);

            // Index 1 is the employee entry, and remember-me must be hidden for it.
            type.SelectedIndex = 1;
            Assert.AreEqual("Personel Duyuru Sistemi Girişi", Field<Label>(login, "loginTypeLabel").Text);
            Assert.AreEqual("TC Kimlik Numarası", Field<TextBox>(login, "userIDTextBox").Text);
            Assert.IsFalse(Field<CheckBox>(login, "rememberMeCheckBox").Visible);

            type.SelectedIndex = 0;
            Assert.AreEqual("Öğrenci Bilgi Sistemi Girişi", Field<Label>(login, "loginTypeLabel").Text);
            Assert.AreEqual("Öğrenci Numarası", Field<TextBox>(login, "userIDTextBox").Text);
            Assert.IsTrue(Field<CheckBox>(login, "rememberMeCheckBox").Visible);
        }
    }
}
