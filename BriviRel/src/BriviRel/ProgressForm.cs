/*
 * Progress window controls whose SetText and SetValue methods match the two delegates, so export
 * code can hand them to Invoke from another thread.
 */
using System.Windows.Forms;


namespace BriviRel
{
   delegate void SetTextDelegate(string str);
   delegate void SetValueDelegate(int val);

   unsafe class StatusProgressBar : ProgressBar
   {
      public void SetValue(int val)
      {
         this.Value = val;
      }
   }
   unsafe class ProgressLabel : Label
   {
      public void SetText(string str)
      {
         this.Text = str;
      }
   }

   unsafe class ProgressForm : Form
   {
      /// <summary>
      /// Must be set through State before Cancel can run, since Cancel writes through this pointer.
      /// </summary>
      ProgressState* m_state;
      public ProgressState* State
      {
         set
         {
            m_state = value;
         }
      }
      public void SetText(string str)
      {
         this.Text = str;
      }

      /// <summary>
      /// The Cancel button's handler: raises the cancel flag that the export reads.
      /// </summary>
      public void Cancel(object sender, System.EventArgs e)
      {
         m_state->m_cancelled = true;
      }
   }
}
