/*
 * Tests drive Form1 the way a user would, finding its labels, buttons and radio buttons by control
 * name. Shown opens a form and lets its start-up events run. Text, Click and Option then read
 * labels, press buttons and pick an answer. The answer is chosen by parsing the numbers in each
 * option, so the tests work whichever radio button the form puts the correct sequence in. Each
 * test disposes its forms through using blocks.
 */
using System.Collections.Generic;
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
            // Splits on single spaces and parses each piece, so text with other separators or
            // non-numbers throws.
            return option.Split(' ').Select(int.Parse).ToArray();
        }

        // The option that counts in order, or the other one.
        private static global::System.Windows.Forms.RadioButton Option(Form1 form, bool right)
        {
            // An option counts in order when its numbers are exactly 1..n for its own length, as
            // in "1 2 3". Single throws unless exactly one option matches the requested kind.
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

        [Fact]
        public void SubmitJudgesTheChoice()
        {
            using (Form1 form = Shown())
            {
                Click(form, "btnSubmit");
                Assert.Equal("Please select an option.", Text(form, "lblFeedback"));
                Assert.False(form.Controls["btnNext"].Enabled);
                Assert.True(form.Controls["btnSubmit"].Enabled);

                Option(form, true).Checked = true;
                Click(form, "btnSubmit");
                Assert.Equal("Correct! That is one way we count.", Text(form, "lblFeedback"));
                Assert.False(form.Controls["btnSubmit"].Enabled);
                Assert.True(form.Controls["btnNext"].Enabled);
            }

            using (Form1 form = Shown())
            {
                int[] wrong = Numbers(Option(form, false).Text);
                // The expected hint is the first number that is out of place by one or two. For
                // example, in "1 3 2 4" the 3 sits at position 2, a difference of 1, so the hint
                // is 3.
                int hint = wrong.Where((number, i) => number != i + 1 && global::System.Math.Abs(number - (i + 1)) < 3).First();
                Option(form, false).Checked = true;
                Click(form, "btnSubmit");
                Assert.Equal("Incorrect! This order misses some numbers.", Text(form, "lblFeedback"));
                Assert.Equal("Hint: Look at the number: " + hint + ".", Text(form, "lblHint"));
            }
        }

        [Fact]
        public void NextCountsFurtherAndEndsWithTheScore()
        {
            using (Form1 form = Shown())
            {
                for (int k = 1; k <= 7; k++)
                {
                    // The question's top number rises by two each round, from 10 at k=1 to 22 at
                    // k=7.
                    Assert.Equal("Which of the following sets of numbers counts correctly from 1 to " + (10 + 2 * (k - 1)) + "?", Text(form, "lblQuestion"));
                    Assert.Equal("", Text(form, "lblFeedback"));
                    Assert.Equal("", Text(form, "lblHint"));
                    Assert.False(Option(form, true).Checked || Option(form, false).Checked);
                    // Odd rounds pick the right option, so rounds 1, 3, 5 and 7 score. That gives
                    // 4 of 7, and 4/7 = 57.1% is shown as 57%.
                    Option(form, k % 2 == 1).Checked = true;
                    Click(form, "btnSubmit");
                    Click(form, "btnNext");
                }

                Assert.Equal("Quiz completed! Your score: 4 out of 7 (57%).", Text(form, "lblFeedback"));
                Assert.False(form.Controls["btnSubmit"].Enabled);
                Assert.False(form.Controls["btnNext"].Enabled);
            }
        }

        [Fact]
        public void CompareListsFindsASmallSkip()
        {
            // CompareLists is called without showing the form.
            using (Form1 form = new Form1())
            {
                List<int> count = new List<int> { 1, 2, 3, 4, 5 };
                // A copy is passed so the two arguments are equal but separate lists.
                Assert.True(form.CompareLists(new List<int>(count), count));
                Assert.False(form.CompareLists(new List<int> { 1, 2, 3, 4 }, count));
                // Swapping the neighbours 2 and 3 is expected to fail, while swapping the
                // far-apart 5 and 2 below is expected to pass.
                Assert.False(form.CompareLists(new List<int> { 1, 3, 2, 4, 5 }, count));
                Assert.True(form.CompareLists(new List<int> { 1, 5, 3, 4, 2 }, count));
            }
        }
    }
}
