using System;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class HolidayForm : Form
    {
        private Objects.Holiday objHoliday;

        public HolidayForm(Objects.Holiday objHoliday)
        {
            InitializeComponent();

            this.objHoliday = objHoliday;
            txtName.Text = objHoliday.Name;
            dtpDate.Value = objHoliday.HolidayDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the holiday's name.", "Holiday");
                return;
            }

            objHoliday.Name = txtName.Text.Trim();
            objHoliday.HolidayDate = dtpDate.Value.Date;
            Utilities.Globals.objProject.UpdateHoliday(objHoliday);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
