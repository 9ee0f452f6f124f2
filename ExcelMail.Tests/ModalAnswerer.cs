using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

// Answers the message boxes that the code under test shows: a WinForms timer on the test's thread
// (it ticks inside the box's modal loop) gives each open modal form the next answer and keeps its text.
public sealed class ModalAnswerer : IDisposable
{
    public readonly List<string> Texts = new List<string>();
    private readonly Queue<DialogResult> answers;
    private readonly Timer timer = new Timer { Interval = 100 };

    public ModalAnswerer(params DialogResult[] answers)
    {
        this.answers = new Queue<DialogResult>(answers);
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible) continue;
                Texts.Add(Describe(form));
                Button first = form.Controls.OfType<Button>().FirstOrDefault();
                if (this.answers.Count > 0) form.DialogResult = this.answers.Dequeue();
                else if (first != null) first.PerformClick();
                else form.DialogResult = DialogResult.OK;
            }
        };
        timer.Start();
    }

    private static string Describe(Control control)
    {
        // A message box draws its text: its form keeps it in a field.
        System.Reflection.FieldInfo message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        string text = control.Text + (message == null ? "" : " " + message.GetValue(control));
        foreach (Control child in control.Controls) text += " " + Describe(child);
        return text;
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
