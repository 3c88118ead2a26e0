/*
 * Shows the stored scans whose status is "yes" in a paged grid, or a centred label when none come
 * back. On Open or a double-click, openSelectedFile copies the chosen row's Location and FileId
 * into the shared Message fields, loads the mail display, then adds one tree path for each folder
 * row stored under that file id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// History: the stored scans; opening one browses it without scanning again.
    /// </summary>
    public class ScannedFileCtrl : UserControl
    {
        private PagingControl m_objPagingCntrl;

        public ScannedFileCtrl()
        {
            DataSet objFiles = new OLMManager.AddOLMToDatabase().getFileInfoFromStatus("yes");
            // A null set or an empty first table leaves only the label. m_objPagingCntrl then
            // stays null, and nothing is wired to openSelectedFile, which reads it.
            if (objFiles == null || objFiles.Tables[0].Rows.Count == 0)
            {
                Label lblEmpty = new Label();
                lblEmpty.Text = "No scanned file is stored yet.";
                lblEmpty.Dock = DockStyle.Fill;
                lblEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Controls.Add(lblEmpty);
                return;
            }
            DataTable objTable = objFiles.Tables[0];
            // The columns are renamed before PagingControl gets the table, so the grid shows the
            // new headers. FileId and Location keep their names because the grid and
            // openSelectedFile look cells up by them.
            objTable.Columns["FileName"].ColumnName = "Name";
            objTable.Columns["LastOn"].ColumnName = "Last Scanned";
            objTable.Columns["ScanTime"].ColumnName = "Scan Time";
            m_objPagingCntrl = new PagingControl(objTable, 10);
            m_objPagingCntrl.Dock = DockStyle.Fill;
            m_objPagingCntrl.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            m_objPagingCntrl.DataGrid.Columns["FileId"].Visible = false;
            m_objPagingCntrl.DataGrid.CellDoubleClick += delegate { openSelectedFile(); };
            Button btnOpen = new Button();
            btnOpen.Text = "Open";
            btnOpen.Dock = DockStyle.Top;
            btnOpen.Click += delegate { openSelectedFile(); };
            // Docking lays out the last added control first, so the button takes the top strip and
            // the paging control fills what is left.
            Controls.Add(m_objPagingCntrl);
            Controls.Add(btnOpen);
        }

        /// <summary>
        /// Does nothing when the grid has no current row. IntFileId is set before the folder query,
        /// which takes it as its argument.
        /// </summary>
        private void openSelectedFile()
        {
            DataGridViewRow objRow = m_objPagingCntrl.DataGrid.CurrentRow;
            if (objRow == null)
                return;
            Message.StrFileName = objRow.Cells["Location"].Value.ToString();
            // int.Parse throws if the FileId cell's text is not a whole number.
            Message.IntFileId = int.Parse(objRow.Cells["FileId"].Value.ToString());
            Message.objMailForm.loadDisplayMailControl();
            DataSet objFolders = new OLMManager.AddOLMToDatabase().getFolderInfoFromFileId(Message.IntFileId);
            foreach (DataRow objFolder in objFolders.Tables[0].Rows)
                Message.f_objDisplayControl.createTreeView(objFolder["FolderPath"].ToString());
        }
    }
}
