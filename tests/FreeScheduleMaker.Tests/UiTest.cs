using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FreeScheduleMaker.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeScheduleMaker.Tests
{
    /// <summary>
    /// Base of the tests: a fresh project for each test, and the default project file kept in a
    /// folder of the tests' own (SerializationHelper takes ApplicationData from XDG_CONFIG_HOME under Mono).
    /// </summary>
    public abstract class UiTest
    {
        protected static readonly string strConfigFolder = Path.Combine(Path.GetTempPath(), "fsm-tests-" + Guid.NewGuid().ToString("N"));
        protected static readonly string strDefaultProject = Path.Combine(strConfigFolder, "FreeScheduleMaker", "project.fsm");

        static UiTest()
        {
            Directory.CreateDirectory(strConfigFolder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", strConfigFolder);
        }

        protected UiTest()
        {
            if (File.Exists(strDefaultProject))
                File.Delete(strDefaultProject);
            Globals.objProject = new Objects.Project();
        }

        protected static MainForm StartMainForm()
        {
            MainForm frmMain = new MainForm();
            frmMain.Show();
            Application.DoEvents();
            return frmMain;
        }

        protected static object Call(object objTarget, string strMethod, params object[] arrArgs)
        {
            MethodInfo objMethod = objTarget.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return objMethod.Invoke(objTarget, arrArgs);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static T Get<T>(object objTarget, string strField)
        {
            return (T)objTarget.GetType().GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objTarget);
        }

        /// <summary>Runs open(); the first form of type T that it shows is handed to answer. Tells whether one was shown.</summary>
        protected static bool Answer<T>(Action open, Action<T> answer) where T : Form
        {
            return Answer(open, typeof(T).Name, objForm => answer((T)objForm));
        }

        protected static bool Answer(Action open, string strFormType, Action<Form> answer)
        {
            bool blnShown = false;
            Timer objTimer = new Timer();
            objTimer.Interval = 50;
            objTimer.Tick += delegate
            {
                foreach (Form objForm in Application.OpenForms)
                {
                    if (objForm.Visible && objForm.GetType().Name == strFormType)
                    {
                        objTimer.Stop();
                        blnShown = true;
                        answer(objForm);
                        return;
                    }
                }
            };
            objTimer.Start();
            try
            {
                open();
            }
            finally
            {
                objTimer.Dispose();
            }
            return blnShown;
        }

        /// <summary>Types the file name into an open file dialog and clicks its button (Open or Save).</summary>
        protected static void ChooseFile(Form dlgFile, string strFile, string strButton)
        {
            foreach (Control objControl in dlgFile.Controls)
                if (objControl is ComboBox && ((ComboBox)objControl).DropDownStyle == ComboBoxStyle.DropDown)
                    objControl.Text = strFile;
            ClickButton(dlgFile, strButton);
        }

        /// <summary>Clicks the button of an open form whose text (without its mnemonic) is strText.</summary>
        protected static bool ClickButton(Control objParent, string strText)
        {
            foreach (Control objControl in objParent.Controls)
            {
                if (objControl is Button && objControl.Text.Replace("&", "") == strText)
                {
                    ((Button)objControl).PerformClick();
                    return true;
                }
                if (ClickButton(objControl, strText))
                    return true;
            }
            return false;
        }
    }
}
