using System;
using System.Windows.Forms;

namespace FreeScheduleMaker.Forms
{
    public partial class EmployeeForm : Form
    {
        private Objects.Employee objEmployee;

        public EmployeeForm(Objects.Employee objEmployee)
        {
            InitializeComponent();

            this.objEmployee = objEmployee;
            txtFirstName.Text = objEmployee.FirstName;
            txtLastName.Text = objEmployee.LastName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtFirstName.Text.Trim() == "" || txtLastName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the employee's first and last name.", "Employee");
                return;
            }

            objEmployee.FirstName = txtFirstName.Text.Trim();
            objEmployee.LastName = txtLastName.Text.Trim();
            Utilities.Globals.objProject.UpdateEmployee(objEmployee);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
