/*
 * Closes modal windows that open while a test drives the form. A 50 ms Windows Forms timer ticks
 * on the UI thread, including inside a modal dialog's message loop. On each tick, forms with a
 * private msgbox_text field count as message boxes: their text is recorded and they are closed.
 * Any other modal form goes to the handler given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LADataEditor.Tests
{
    /// <summary>
    /// 操作中に開くダイアログを閉じる：メッセージボックスは文を記録して閉じ、ほかの画面は渡された処理で閉じる
    /// </summary>
    public sealed class DialogWatcher : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer();
        private readonly Action<Form> handleForm;

        public DialogWatcher(Action<Form> handleForm = null)
        {
            this.handleForm = handleForm;
            timer.Interval = 50;
            timer.Tick += tick;
            timer.Start();
        }

        private void tick(object sender, EventArgs e)
        {
            // ToList takes a snapshot, because closing a form changes Application.OpenForms while
            // the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
                else if (handleForm != null)
                {
                    handleForm(form);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
