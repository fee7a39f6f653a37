using System.Windows.Forms;
using NUnit.Framework;
using static TaldeNex.Tests.FormDriver;

namespace TaldeNex.Tests
{
    // Closing a panel other than by logout ends the program (Application.Exit), after which this process's
    // message loop quits at once: these tests run last.
    [Order(9)]
    public class ProgramEndTests
    {
        [Test, Order(2)]
        public void ClosingTheStudentPanelEndsTheProgram()
        {
            var login = StudentTests.SignIn("05170000001", "sifre1");
            OpenForm<StudentPanel>().Close();
            Assert.IsTrue(login.IsDisposed);
            Assert.AreEqual(0, Application.OpenForms.Count);
        }

        [Test, Order(1)]
        public void AnnouncerWithoutRoleGetsTheErrorAndTheProgramEnds()
        {
            var message = AnswerMessageBox(DialogResult.OK);
            var login = EmployeeTests.SignIn("44444444440", "yok123");
            StringAssert.StartsWith("Alt sınıfınız henüz belirli değildir", message());
            // Application.Exit closed the login window; the program's message loop ends with it.
            Assert.IsTrue(login.IsDisposed);
        }
    }
}
