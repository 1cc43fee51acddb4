using System;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class ShiftForm : Form
    {
        private Objects.Shift objShift;

        public ShiftForm(Objects.Shift objShift)
        {
            InitializeComponent();

            this.objShift = objShift;
            txtName.Text = objShift.Name;
            txtStartTime.Text = objShift.StartTime;
            txtEndTime.Text = objShift.EndTime;
            btnColor.BackColor = objShift.ShiftColor;
            chkMonday.Checked = objShift.Monday;
            chkTuesday.Checked = objShift.Tuesday;
            chkWednesday.Checked = objShift.Wednesday;
            chkThursday.Checked = objShift.Thursday;
            chkFriday.Checked = objShift.Friday;
            chkSaturday.Checked = objShift.Saturday;
            chkSunday.Checked = objShift.Sunday;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlgColor = new ColorDialog();
            dlgColor.Color = btnColor.BackColor;

            if (dlgColor.ShowDialog() == DialogResult.OK)
                btnColor.BackColor = dlgColor.Color;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the time slot's name.", "Time Slot");
                return;
            }

            objShift.Name = txtName.Text.Trim();
            objShift.StartTime = txtStartTime.Text;
            objShift.EndTime = txtEndTime.Text;
            objShift.ShiftColor = btnColor.BackColor;
            objShift.Monday = chkMonday.Checked;
            objShift.Tuesday = chkTuesday.Checked;
            objShift.Wednesday = chkWednesday.Checked;
            objShift.Thursday = chkThursday.Checked;
            objShift.Friday = chkFriday.Checked;
            objShift.Saturday = chkSaturday.Checked;
            objShift.Sunday = chkSunday.Checked;
            Utilities.Globals.objProject.UpdateShift(objShift);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
