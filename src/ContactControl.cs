using System;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;
using log4net.Config;

namespace SelriVel.Migration.Tools
{
    // This class is used to display the contact details.
    public partial class ContactControl : UserControl
    {
        // Logger declaration
        public static ILog m_objLogFile = LogManager.GetLogger("ContactControl");

        #region Constructor

        // This is the constructor for the ContactControl() class.
        public ContactControl()
        {
            // The XmlConfigurator configures log4net from the 
            // application configuration file. 
            XmlConfigurator.Configure();

            // Configure runs on every construction, before the designer controls exist. The static
            // logger above was fetched earlier and logs through whatever configuration is current
            // when it writes.
            InitializeComponent();
        }

        #endregion

        #region Events

        // This event is triggered when the user clicks on the 'More' link.
        private void lnklblDetailsView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any failure while building or showing the detail form is only logged, so the click
            // then has no visible effect.
            try
            {// Create an instance for the 'DetailContactView' class.
                DetailContactView objViewControlMore = new DetailContactView();
                // Create an instance for the 'ContactTempProp' class.
                ContactTempProp objProp = new ContactTempProp();
                // Invoke the 'retrieveValues()' method which takes the specified ref parameter 
                // of type 'ContactTempProp'.
                retrieveValues(ref objProp);
                // Invoke the 'assignValues()'method which accepts a parameter of 
                // type 'ContactTempProp'
                objViewControlMore.assignValues(objProp);
                // Show the form, then release it once it is closed.
                objViewControlMore.ShowDialog();
                // A form shown with ShowDialog is hidden, not disposed, when closed, so it is
                // released here.
                objViewControlMore.Dispose();
            }
            catch (Exception ex)
            {
                // Write the error messages in the log file.
                m_objLogFile.Error("ContactControl Class -> lnklblDetailsView_LinkClicked() ::" + ex.Message);
                m_objLogFile.Error("Stack Strace :: " + ex.StackTrace);
            }
        }

        // This event gets executed when the control gets loaded.
        private void ContactControl_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region User_Defined_Function

        // This method assigns values to the corresponding controls within the user control.
        public void assignValues(Object p_obj)
        {
            try
            {
                // The cast throws if p_obj is not a ContactTempProp. A null p_obj passes the cast
                // and fails on the first read. Either way the error is only logged, and labels set
                // before the failure keep their new text.
                ContactTempProp objContactProp = (ContactTempProp)p_obj;
                // lblAddress carries the home address and lblBusiness the business address.
                // retrieveValues must read each label back into the same property.
                lblAnni.Text = objContactProp.StrAnni;
                lblBusiness.Text = objContactProp.StrBAddr1;
                lblBirth.Text = objContactProp.StrBirth;
                lblCell.Text = objContactProp.StrCell;
                lblAddress.Text = objContactProp.StrHAddr1;
                lblName.Text = objContactProp.StrName;
                lblNick.Text = objContactProp.StrNickName;
                lblProfile.Text = objContactProp.StrProfile;
                lblNote.Text = objContactProp.StrNote;
                lblPager.Text = objContactProp.StrPager;
                lblSpouse.Text = objContactProp.StrSpouse;
                lblEmails.Text = objContactProp.StrEmail;
                lblBphone.Text = objContactProp.StrBPhone;
                lblHPhone.Text = objContactProp.StrHPhone;

            }
            catch (Exception objLogErr)
            {
                m_objLogFile.Error("ContactControl Class -> assignValues() ::" + objLogErr.Message);
                m_objLogFile.Error("Stack Strace :: " + objLogErr.StackTrace);
            }
        }

        // This method is used to retrive the contact details.
        private void retrieveValues(ref ContactTempProp f_objContactProp)
        {
            try
            {
                // Each label maps back to the property assignValues filled it from. A failure
                // part-way leaves the later properties unset.
                f_objContactProp.StrAnni = lblAnni.Text;
                f_objContactProp.StrBAddr1 = lblBusiness.Text;
                f_objContactProp.StrBirth = lblBirth.Text;
                f_objContactProp.StrCell = lblCell.Text;
                f_objContactProp.StrHAddr1 = lblAddress.Text;
                f_objContactProp.StrName = lblName.Text;
                f_objContactProp.StrNickName = lblNick.Text;
                f_objContactProp.StrProfile = lblProfile.Text;
                f_objContactProp.StrNote = lblNote.Text;
                f_objContactProp.StrHPhone = lblHPhone.Text;
                f_objContactProp.StrPager = lblPager.Text;
                f_objContactProp.StrSpouse = lblSpouse.Text;
                f_objContactProp.StrEmail = lblEmails.Text;
                f_objContactProp.StrBPhone = lblBphone.Text;
            }
            catch (Exception objLogErr)
            {
                m_objLogFile.Error("ContactControl Class -> retrieveValues() ::" + objLogErr.Message);
                m_objLogFile.Error("Stack Strace :: " + objLogErr.StackTrace);
            }
        }
  
        #endregion
    }
}
