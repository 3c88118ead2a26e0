using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Licence;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Buttons an alert offers.
    /// </summary>
    public enum Choice
    {
        OK,
        YESNO
    }

    /// <summary>
    /// Icon an alert shows.
    /// </summary>
    public enum IconType
    {
        INFORMATION
    }

    /// <summary>
    /// What the program needs from the machine it runs on.
    /// </summary>
    public class Requisite
    {
        public bool AccessToFileSystem;
    }

    /// <summary>
    /// Alerts, about box, licence and prerequisite checks shared by the screens.
    /// </summary>
    public static class Util
    {
        private static bool s_bActivated = false;
        private static bool s_bChecked = false;

        /// <summary>
        /// Shows a message box captioned with the application's name; returns the button pressed.
        /// </summary>
        public static DialogResult ShowAlert(string p_strCompany, string p_strApplication, string p_strMessage, Choice p_objChoice, IconType p_objIcon)
        {
            return MessageBox.Show(p_strMessage, p_strApplication, p_objChoice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the about dialog with the product's name, version and web address.
        /// </summary>
        public static void ShowAboutUs(string p_strName, string p_strVersion, string p_strWeb)
        {
            using (Form objForm = createDialog("About " + p_strName))
            {
                addLine(objForm, p_strName, 20);
                addLine(objForm, "Version: " + p_strVersion, 50);
                addLine(objForm, p_strWeb, 80);
                addButton(objForm, "OK", DialogResult.OK, 200);
                objForm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for a product key and hands it to the licence server.
        /// </summary>
        public static void ActivateProduct(string p_strName)
        {
            using (Form objForm = createDialog("Activate " + p_strName))
            {
                addLine(objForm, "Enter your product key:", 20);
                TextBox tbxKey = new TextBox();
                tbxKey.Name = "tbxKey";
                tbxKey.SetBounds(20, 50, 330, 24);
                objForm.Controls.Add(tbxKey);
                objForm.AcceptButton = addButton(objForm, "Activate", DialogResult.OK, 170);
                objForm.CancelButton = addButton(objForm, "Cancel", DialogResult.Cancel, 270);
                if (objForm.ShowDialog() != DialogResult.OK)
                    return;
                s_bActivated = LicenceServer.Activate(p_strName, tbxKey.Text.Trim());
                ShowAlert(string.Empty, p_strName, s_bActivated ? "Product activated." : "Activation failed.", Choice.OK, IconType.INFORMATION);
            }
        }

        /// <summary>
        /// True only after the licence server accepted a product key.
        /// </summary>
        public static bool IsFullVersion()
        {
            return s_bActivated;
        }

        /// <summary>
        /// Checks what the program needs and alerts when something is missing; with checkOnce, once a run.
        /// </summary>
        public static void CheckPrerequisite(Requisite p_objRequisite, bool p_bCheckOnce)
        {
            if (p_bCheckOnce && s_bChecked)
                return;
            s_bChecked = true;
            if (!p_objRequisite.AccessToFileSystem)
                return;
            string strProbe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prerequisite.check");
            try
            {
                File.WriteAllText(strProbe, string.Empty);
                File.Delete(strProbe);
            }
            catch (Exception)
            {
                ShowAlert(string.Empty, Application.ProductName, "The program cannot write to its folder " + AppDomain.CurrentDomain.BaseDirectory, Choice.OK, IconType.INFORMATION);
            }
        }

        /// <summary>
        /// Ends the processes of that name, this one last.
        /// </summary>
        public static void FindAndKillProcess(string p_strName)
        {
            Process objCurrent = Process.GetCurrentProcess();
            foreach (Process objProcess in Process.GetProcessesByName(p_strName))
            {
                if (objProcess.Id != objCurrent.Id)
                    objProcess.Kill();
            }
            Environment.Exit(0);
        }

        private static Form createDialog(string p_strTitle)
        {
            Form objForm = new Form();
            objForm.Text = p_strTitle;
            objForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            objForm.StartPosition = FormStartPosition.CenterScreen;
            objForm.MinimizeBox = false;
            objForm.MaximizeBox = false;
            objForm.ClientSize = new Size(370, 150);
            return objForm;
        }

        private static void addLine(Form p_objForm, string p_strText, int p_intTop)
        {
            Label lblLine = new Label();
            lblLine.Text = p_strText;
            lblLine.SetBounds(20, p_intTop, 330, 24);
            p_objForm.Controls.Add(lblLine);
        }

        private static Button addButton(Form p_objForm, string p_strText, DialogResult p_objResult, int p_intLeft)
        {
            Button btnAction = new Button();
            btnAction.Text = p_strText;
            btnAction.DialogResult = p_objResult;
            btnAction.SetBounds(p_intLeft, 110, 80, 28);
            p_objForm.Controls.Add(btnAction);
            return btnAction;
        }
    }
}
