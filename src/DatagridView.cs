using System;
using System.Data;
using System.Windows.Forms;

namespace TaldeNex
{
    /// <summary>
    /// A window that shows a table of the student's account (course schedule, teachers' mails) read-only.
    /// </summary>
    public partial class DatagridView : Form
    {
        public DatagridView(DataTable data, String title)
        {
            InitializeComponent();
            this.Text = title;
            this.dataGridView.DataSource = data;
        }
    }
}
