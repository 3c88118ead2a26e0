/*
 * Shows one task's fields: assignProp copies the strings of a TaskTempProp into the subject and
 * recurrence labels and the read-only text boxes laid out by InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class TaskControl : UserControl
    {
        public TaskControl()
        {
            InitializeComponent();
        }

        private void TaskControl_Load(object sender, EventArgs e)
        {

        }

        public void assignProp(object p_obj)
        {
            // A p_obj of any other type makes this cast throw InvalidCastException, and a null
            // p_obj fails at the next line.
            TaskTempProp tempProp = (TaskTempProp)p_obj;
            lblSubject.Text = tempProp.StrSub;
            tbxDueDate.Text= tempProp.StrDue;
            tbxStartDate.Text= tempProp.StrStart;
            lblRecurrenceData.Text= tempProp.StrRec;
            tbxPriority.Text = tempProp.StrPriority;
            tbxStatus.Text = tempProp.StrStatus;
            tbxReminder.Text = tempProp.StrReminder;
            tbxNoteData.Text = tempProp.StrNoteP;
        }
    }
}
