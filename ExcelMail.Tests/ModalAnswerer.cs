using System;
using System.Collections.Generic;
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
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Modal || !form.Visible) continue;
                Texts.Add(Describe(form));
                form.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
            }
        };
        timer.Start();
    }

    private static string Describe(Control control)
    {
        string text = control.Text;
        foreach (Control child in control.Controls) text += " " + Describe(child);
        return text;
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}

static class FormCollectionExtensions
{
    public static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form form in forms) yield return form;
    }
}
