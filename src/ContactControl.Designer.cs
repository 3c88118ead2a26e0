namespace SelriVel.Migration.Tools
{
    partial class ContactControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlContact = new System.Windows.Forms.Panel();
            this.lblSpouse = new System.Windows.Forms.Label();
            this.lblPager = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblNick = new System.Windows.Forms.Label();
            this.lblBusiness = new System.Windows.Forms.Label();
            this.lblAnni = new System.Windows.Forms.Label();
            this.lnklblMoreView = new System.Windows.Forms.LinkLabel();
            this.pnlName = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.lblEmails = new System.Windows.Forms.Label();
            this.lblBirth = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblBphone = new System.Windows.Forms.Label();
            this.lblHPhone = new System.Windows.Forms.Label();
            this.pnlContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContact
            // 
            this.pnlContact.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.back1;
            this.pnlContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlContact.Controls.Add(this.lblHPhone);
            this.pnlContact.Controls.Add(this.lblBphone);
            this.pnlContact.Controls.Add(this.lblSpouse);
            this.pnlContact.Controls.Add(this.lblPager);
            this.pnlContact.Controls.Add(this.lblNote);
            this.pnlContact.Controls.Add(this.lblNick);
            this.pnlContact.Controls.Add(this.lblBusiness);
            this.pnlContact.Controls.Add(this.lblAnni);
            this.pnlContact.Controls.Add(this.lnklblMoreView);
            this.pnlContact.Controls.Add(this.pnlName);
            this.pnlContact.Controls.Add(this.lblAddress);
            this.pnlContact.Controls.Add(this.lblProfile);
            this.pnlContact.Controls.Add(this.lblEmails);
            this.pnlContact.Controls.Add(this.lblBirth);
            this.pnlContact.Controls.Add(this.lblCell);
            this.pnlContact.Controls.Add(this.lblName);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContact.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlContact.Location = new System.Drawing.Point(0, 0);
            this.pnlContact.Margin = new System.Windows.Forms.Padding(0);
            this.pnlContact.Name = "pnlContact";
            this.pnlContact.Size = new System.Drawing.Size(320, 180);
            this.pnlContact.TabIndex = 0;
            // 
            // lblSpouse
            // 
            this.lblSpouse.AutoSize = true;
            this.lblSpouse.BackColor = System.Drawing.Color.Transparent;
            this.lblSpouse.Location = new System.Drawing.Point(191, 129);
            this.lblSpouse.Name = "lblSpouse";
            this.lblSpouse.Size = new System.Drawing.Size(61, 17);
            this.lblSpouse.TabIndex = 12;
            this.lblSpouse.Text = "Spouse";
            this.lblSpouse.Visible = false;
            // 
            // lblPager
            // 
            this.lblPager.AutoSize = true;
            this.lblPager.BackColor = System.Drawing.Color.Transparent;
            this.lblPager.Location = new System.Drawing.Point(149, 129);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(47, 17);
            this.lblPager.TabIndex = 11;
            this.lblPager.Text = "Pager";
            this.lblPager.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Location = new System.Drawing.Point(112, 129);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(41, 17);
            this.lblNote.TabIndex = 10;
            this.lblNote.Text = "Note";
            this.lblNote.Visible = false;
            // 
            // lblNick
            // 
            this.lblNick.AutoSize = true;
            this.lblNick.BackColor = System.Drawing.Color.Transparent;
            this.lblNick.Location = new System.Drawing.Point(169, 146);
            this.lblNick.Name = "lblNick";
            this.lblNick.Size = new System.Drawing.Size(36, 17);
            this.lblNick.TabIndex = 9;
            this.lblNick.Text = "Nick";
            this.lblNick.Visible = false;
            // 
            // lblBusiness
            // 
            this.lblBusiness.AutoSize = true;
            this.lblBusiness.BackColor = System.Drawing.Color.Transparent;
            this.lblBusiness.Location = new System.Drawing.Point(126, 146);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(47, 17);
            this.lblBusiness.TabIndex = 8;
            this.lblBusiness.Text = "Busin";
            this.lblBusiness.Visible = false;
            // 
            // lblAnni
            // 
            this.lblAnni.AutoSize = true;
            this.lblAnni.BackColor = System.Drawing.Color.Transparent;
            this.lblAnni.Location = new System.Drawing.Point(86, 146);
            this.lblAnni.Name = "lblAnni";
            this.lblAnni.Size = new System.Drawing.Size(39, 17);
            this.lblAnni.TabIndex = 7;
            this.lblAnni.Text = "Anni";
            this.lblAnni.Visible = false;
            // 
            // lnklblMoreView
            // 
            this.lnklblMoreView.AutoSize = true;
            this.lnklblMoreView.LinkColor = System.Drawing.Color.Blue;
            this.lnklblMoreView.Location = new System.Drawing.Point(262, 155);
            this.lnklblMoreView.Name = "lnklblMoreView";
            this.lnklblMoreView.Size = new System.Drawing.Size(52, 17);
            this.lnklblMoreView.TabIndex = 0;
            this.lnklblMoreView.TabStop = true;
            this.lnklblMoreView.Text = "More..";
            this.lnklblMoreView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblDetailsView_LinkClicked);
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.Transparent;
            this.pnlName.BackgroundImage = global::SelriVel.Migration.Tools.Properties.Resources.horizontal_bar;
            this.pnlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlName.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlName.Location = new System.Drawing.Point(0, 0);
            this.pnlName.Margin = new System.Windows.Forms.Padding(0);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(320, 20);
            this.pnlName.TabIndex = 6;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(45, 127);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(66, 17);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "Address";
            this.lblAddress.Visible = false;
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.BackColor = System.Drawing.Color.Transparent;
            this.lblProfile.Location = new System.Drawing.Point(46, 65);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(50, 17);
            this.lblProfile.TabIndex = 4;
            this.lblProfile.Text = "Profile";
            // 
            // lblEmails
            // 
            this.lblEmails.AutoSize = true;
            this.lblEmails.BackColor = System.Drawing.Color.Transparent;
            this.lblEmails.Location = new System.Drawing.Point(44, 87);
            this.lblEmails.Name = "lblEmails";
            this.lblEmails.Size = new System.Drawing.Size(52, 17);
            this.lblEmails.TabIndex = 3;
            this.lblEmails.Text = "Emails";
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.Location = new System.Drawing.Point(45, 146);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(42, 17);
            this.lblBirth.TabIndex = 2;
            this.lblBirth.Text = "Birth";
            this.lblBirth.Visible = false;
            // 
            // lblCell
            // 
            this.lblCell.AutoSize = true;
            this.lblCell.BackColor = System.Drawing.Color.Transparent;
            this.lblCell.Location = new System.Drawing.Point(45, 42);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(32, 17);
            this.lblCell.TabIndex = 1;
            this.lblCell.Text = "Cell";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(45, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(51, 17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblBphone
            // 
            this.lblBphone.AutoSize = true;
            this.lblBphone.BackColor = System.Drawing.Color.Transparent;
            this.lblBphone.Location = new System.Drawing.Point(202, 146);
            this.lblBphone.Name = "lblBphone";
            this.lblBphone.Size = new System.Drawing.Size(62, 17);
            this.lblBphone.TabIndex = 13;
            this.lblBphone.Text = "Bphone";
            this.lblBphone.Visible = false;
            // 
            // lblHPhone
            // 
            this.lblHPhone.AutoSize = true;
            this.lblHPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblHPhone.Location = new System.Drawing.Point(3, 146);
            this.lblHPhone.Name = "lblHPhone";
            this.lblHPhone.Size = new System.Drawing.Size(61, 17);
            this.lblHPhone.TabIndex = 14;
            this.lblHPhone.Text = "HPhone";
            this.lblHPhone.Visible = false;
            // 
            // ContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContact);
            this.Name = "ContactControl";
            this.Size = new System.Drawing.Size(320, 180);
            this.Load += new System.EventHandler(this.ContactControl_Load);
            this.pnlContact.ResumeLayout(false);
            this.pnlContact.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.Label lblEmails;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Panel pnlName;
        private System.Windows.Forms.Label lblBirth;
        private System.Windows.Forms.LinkLabel lnklblMoreView;
        public System.Windows.Forms.Panel pnlContact;
        private System.Windows.Forms.Label lblAnni;
        private System.Windows.Forms.Label lblBusiness;
        private System.Windows.Forms.Label lblNick;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblPager;
        private System.Windows.Forms.Label lblSpouse;
        private System.Windows.Forms.Label lblBphone;
        private System.Windows.Forms.Label lblHPhone;
    }
}
