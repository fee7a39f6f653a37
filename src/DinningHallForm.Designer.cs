namespace TaldeNex
{
    partial class DinningHallForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dinningHallsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dinningHall1And3WebBrowser = new System.Windows.Forms.WebBrowser();
            this.dinningHall2WebBrowser = new System.Windows.Forms.WebBrowser();
            this.dinningHallDistrictWebBrowser = new System.Windows.Forms.WebBrowser();
            this.dinningHallsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dinningHallsTableLayoutPanel
            // 
            this.dinningHallsTableLayoutPanel.ColumnCount = 3;
            this.dinningHallsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.dinningHallsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.dinningHallsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.dinningHallsTableLayoutPanel.Controls.Add(this.dinningHall1And3WebBrowser, 0, 0);
            this.dinningHallsTableLayoutPanel.Controls.Add(this.dinningHall2WebBrowser, 1, 0);
            this.dinningHallsTableLayoutPanel.Controls.Add(this.dinningHallDistrictWebBrowser, 2, 0);
            this.dinningHallsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dinningHallsTableLayoutPanel.Name = "dinningHallsTableLayoutPanel";
            this.dinningHallsTableLayoutPanel.RowCount = 1;
            this.dinningHallsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // dinningHall1And3WebBrowser
            // 
            this.dinningHall1And3WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dinningHall1And3WebBrowser.Name = "dinningHall1And3WebBrowser";
            // 
            // dinningHall2WebBrowser
            // 
            this.dinningHall2WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dinningHall2WebBrowser.Name = "dinningHall2WebBrowser";
            // 
            // dinningHallDistrictWebBrowser
            // 
            this.dinningHallDistrictWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dinningHallDistrictWebBrowser.Name = "dinningHallDistrictWebBrowser";
            // 
            // DinningHallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.dinningHallsTableLayoutPanel);
            this.Name = "DinningHallForm";
            this.Text = "Yemekhaneler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DinningHallForm_FormClosing);
            this.dinningHallsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel dinningHallsTableLayoutPanel;
        private System.Windows.Forms.WebBrowser dinningHall1And3WebBrowser;
        private System.Windows.Forms.WebBrowser dinningHall2WebBrowser;
        private System.Windows.Forms.WebBrowser dinningHallDistrictWebBrowser;
    }
}
