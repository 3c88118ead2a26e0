using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    public partial class TaskControl : UserControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TaskControl()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TaskControl_Load(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void assignProp(object p_obj)
        {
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
