using System;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class AssignedShiftForm : Form
    {
        private Objects.AssignedShift objAssignedShift;

        public AssignedShiftForm(Objects.AssignedShift objAssignedShift)
        {
            InitializeComponent();

            this.objAssignedShift = objAssignedShift;
            lblDate.Text = objAssignedShift.AssignedDate.ToLongDateString();

            foreach (Objects.Shift objShift in Utilities.Globals.objProject.Shifts)
                ddlShift.Items.Add(objShift.Name);
            ddlShift.SelectedItem = objAssignedShift.ShiftName;

            txtStartTime.Text = objAssignedShift.StartTime;
            txtEndTime.Text = objAssignedShift.EndTime;
        }

        private void ddlShift_SelectedIndexChanged(object sender, EventArgs e)
        {
            Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByName(ddlShift.SelectedItem.ToString());
            txtStartTime.Text = objShift.StartTime;
            txtEndTime.Text = objShift.EndTime;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ddlShift.SelectedItem != null)
            {
                Objects.Shift objShift = Utilities.Globals.objProject.GetShiftByName(ddlShift.SelectedItem.ToString());
                objAssignedShift.ShiftName = objShift.Name;
                objAssignedShift.ShiftColor = objShift.ShiftColor;
            }
            objAssignedShift.StartTime = txtStartTime.Text;
            objAssignedShift.EndTime = txtEndTime.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
