using System.Linq;
using Xunit;

namespace EarlyMath.Tests
{
    public class Form1Tests
    {
        // A Form1 shown as the program shows it, with its Load and Shown handled.
        private static Form1 Shown()
        {
            Form1 form = new Form1();
            form.Show();
            global::System.Windows.Forms.Application.DoEvents();
            return form;
        }

        private static string Text(Form1 form, string name)
        {
            return form.Controls[name].Text;
        }

        private static void Click(Form1 form, string name)
        {
            ((global::System.Windows.Forms.Button)form.Controls[name]).PerformClick();
        }

        private static int[] Numbers(string option)
        {
            return option.Split(' ').Select(int.Parse).ToArray();
        }

        // The option that counts in order, or the other one.
        private static global::System.Windows.Forms.RadioButton Option(Form1 form, bool right)
        {
            return new[] { "rbOption1", "rbOption2" }
                .Select(name => (global::System.Windows.Forms.RadioButton)form.Controls[name])
                .Single(option => Numbers(option.Text).SequenceEqual(Enumerable.Range(1, Numbers(option.Text).Length)) == right);
        }

        [Fact]
        public void StartAsksToCountFromOneToTen()
        {
            using (Form1 form = Shown())
            {
                Assert.Equal("Which of the following sets of numbers counts correctly from 1 to 10?", Text(form, "lblQuestion"));
                Assert.Equal("1 2 3 4 5 6 7 8 9 10", Option(form, true).Text);
                Assert.NotEqual(Option(form, true).Text, Option(form, false).Text);
                Assert.False(form.Controls["btnNext"].Enabled);
            }
        }
    }
}
