using System;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class ActivityForm : Form
    {
        private Objects.Activity objActivity;

        public ActivityForm(Objects.Activity objActivity)
        {
            InitializeComponent();

            this.objActivity = objActivity;
            txtName.Text = objActivity.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the activity's name.", "Activity");
                return;
            }

            objActivity.Name = txtName.Text.Trim();
            Utilities.Globals.objProject.UpdateActivity(objActivity);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
