using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace EarlyMath
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : global::System.Windows.Forms.Form
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblQuestion")]
        private global::System.Windows.Forms.Label _lblQuestion;
        internal virtual global::System.Windows.Forms.Label lblQuestion
        {
            get
            {
                return _lblQuestion;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblQuestion = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("rbOption1")]
        private global::System.Windows.Forms.RadioButton _rbOption1;
        internal virtual global::System.Windows.Forms.RadioButton rbOption1
        {
            get
            {
                return _rbOption1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _rbOption1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("rbOption2")]
        private global::System.Windows.Forms.RadioButton _rbOption2;
        internal virtual global::System.Windows.Forms.RadioButton rbOption2
        {
            get
            {
                return _rbOption2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _rbOption2 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnSubmit")]
        private global::System.Windows.Forms.Button _btnSubmit;
        internal virtual global::System.Windows.Forms.Button btnSubmit
        {
            get
            {
                return _btnSubmit;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnSubmit_Click);
                if (_btnSubmit != null)
                {
                    _btnSubmit.Click -= handler;
                }

                _btnSubmit = value;
                if (_btnSubmit != null)
                {
                    _btnSubmit.Click += handler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblFeedback")]
        private global::System.Windows.Forms.Label _lblFeedback;
        internal virtual global::System.Windows.Forms.Label lblFeedback
        {
            get
            {
                return _lblFeedback;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFeedback = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnNext")]
        private global::System.Windows.Forms.Button _btnNext;
        internal virtual global::System.Windows.Forms.Button btnNext
        {
            get
            {
                return _btnNext;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = new global::System.EventHandler(this.btnNext_Click);
                if (_btnNext != null)
                {
                    _btnNext.Click -= handler;
                }

                _btnNext = value;
                if (_btnNext != null)
                {
                    _btnNext.Click += handler;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblHint")]
        private global::System.Windows.Forms.Label _lblHint;
        internal virtual global::System.Windows.Forms.Label lblHint
        {
            get
            {
                return _lblHint;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblHint = value;
            }
        }

        private int questions;        // Total number of questions
        private int currentQuestionIndex; // Index of the current question
        private int correctAnswers;  // Count of correct answers
        private global::System.Random random; // For randomizing options
        private int hintNumber;

        public Form1()
        {
            Load += new global::System.EventHandler(Form1_Load);
            Shown += new global::System.EventHandler(Form1_Shown);
            questions = 7;        // Total number of questions
            currentQuestionIndex = 0; // Start with the first question
            correctAnswers = 0;  // Initialize score
            random = new global::System.Random();
            InitializeComponent();
        }

        private void Form1_Load(object sender, global::System.EventArgs e)
        {
            // Initialize random seed
            global::Microsoft.VisualBasic.VBMath.Randomize();
            LoadQuestion();
            btnNext.Enabled = false;
        }

        private void LoadQuestion()
        {
            // Number to count up to in this question
            int n = 10 + currentQuestionIndex * 2;

            // Generate the correct answer using a sequential range
            string correctAnswer = string.Join(" ", Enumerable.Range(1, n));

            // Generate an incorrect answer
            string incorrectAnswer = GenerateIncorrectAnswer(n);

            // Update the question label dynamically
            lblQuestion.Text = $"Which of the following sets of numbers counts correctly from 1 to {n}?";

            // Shuffle and assign options to radio buttons
            string[] options = new string[] { correctAnswer, incorrectAnswer };
            options = options.OrderBy(x => random.Next()).ToArray();

            rbOption1.Text = options[0];
            rbOption2.Text = options[1];

            // Clear feedback and hint
            lblFeedback.Text = string.Empty;
            lblHint.Text = string.Empty;

            // Unselect radio buttons
            rbOption1.Checked = false;
            rbOption2.Checked = false;

            // Disable next button
            btnNext.Enabled = false;
        }

        private string GenerateIncorrectAnswer(int n)
        {
            // Create a list to store the random incorrect sequence
            List<int> numbers = new List<int>();

            // Create a list to store sequential 1 to N
            List<int> range = new List<int>();
            for (int i = 1; i <= n; i++)
            {
                range.Add(i);
            }

            do
            {
                numbers.Clear(); // Clear list for each attempt

                // Fill list with random numbers without repetition
                while (numbers.Count < n)
                {
                    int num;

                    // Generate a random number from 1 to N
                    if (VBMath.Rnd() < 0.001)
                    {
                        do
                        {
                            num = random.Next(1, n + 1);
                        }
                        while (numbers.Contains(num));

                        numbers.Add(num);

                    }
                    else
                    {
                        num = numbers.Count + 1;

                        // Check if the number in that position already exists
                        if (numbers.Contains(num))
                        {
                            int tmp = 0;
                            while (true)
                            {
                                tmp += 1;
                                if (!numbers.Contains(tmp))
                                {
                                    num = tmp;
                                    break;
                                }
                            }
                        }

                        numbers.Add(num);

                    }
                }

            }
            // Repeat until they differ by a small skip
            while (CompareLists(numbers, range));

            // Convert the list to a space separated string
            return string.Join(" ", numbers);
        }

        // Compare two lists and return False if they differ by a small skip, remembering the number for the hint
        public bool CompareLists(List<int> list1, List<int> list2)
        {
            // First check if both lists have the same number of elements
            if (list1.Count != list2.Count)
            {
                return false; // They are different if they don´t have the same length
            }

            // Compare element by element
            for (int i = 0; i <= list1.Count - 1; i++)
            {
                // Check for differences and small skips
                if (list1[i] != list2[i] && Math.Abs(list1[i] - list2[i]) < 3)
                {
                    hintNumber = list1[i];
                    return false;
                }
            }

            return true;
        }

        private void btnSubmit_Click(object sender, global::System.EventArgs e)
        {
            // Generate the correct answer using a sequential range
            int n = 10 + currentQuestionIndex * 2;
            string correctAnswer = string.Join(" ", Enumerable.Range(1, n));

            // Compare with the selected option
            if (rbOption1.Checked)
            {
                if (string.Compare(rbOption1.Text.Trim(), correctAnswer) == 0)
                {
                    lblFeedback.Text = "Correct! That is one way we count.";
                    correctAnswers += 1;
                }
                else
                {
                    lblFeedback.Text = "Incorrect! This order misses some numbers.";
                    ProvideHint(correctAnswer);
                }
            }
            else if (rbOption2.Checked)
            {
                if (string.Compare(rbOption2.Text.Trim(), correctAnswer) == 0)
                {
                    lblFeedback.Text = "Correct! That is one way we count.";
                    correctAnswers += 1;
                }
                else
                {
                    lblFeedback.Text = "Incorrect! This order misses some numbers.";
                    ProvideHint(correctAnswer);
                }
            }
            else
            {
                lblFeedback.Text = "Please select an option.";
                return; // No option selected
            }

            // Show the next question button and disable this one
            btnNext.Enabled = true;
            btnSubmit.Enabled = false;
        }

        // Method to provide a hint indicating which number is out of sequence
        private void ProvideHint(string correctAnswer)
        {
            string hint = "Hint: ";
            hint += string.Format("Look at the number: {0}.", hintNumber);
            lblHint.Text = hint;
        }


        private void btnNext_Click(object sender, global::System.EventArgs e)
        {
            currentQuestionIndex += 1;

            if (currentQuestionIndex < questions)
            {
                LoadQuestion();
                btnSubmit.Enabled = true;
            }
            else
            {
                // Show final score
                DisplayFinalScore();
                btnNext.Enabled = false;
                btnSubmit.Enabled = false;
            }
        }

        private void DisplayFinalScore()
        {
            int scorePercentage = (int)Math.Round(correctAnswers / (double)questions * 100);
            lblHint.Text = "";
            lblFeedback.Text = $"Quiz completed! Your score: {correctAnswers} out of {questions} ({scorePercentage}%).";
        }

        private void Form1_Shown(object sender, global::System.EventArgs e)
        {
            rbOption1.Checked = false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblQuestion = new global::System.Windows.Forms.Label();
            rbOption1 = new global::System.Windows.Forms.RadioButton();
            rbOption2 = new global::System.Windows.Forms.RadioButton();
            btnSubmit = new global::System.Windows.Forms.Button();
            lblFeedback = new global::System.Windows.Forms.Label();
            btnNext = new global::System.Windows.Forms.Button();
            lblHint = new global::System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // lblQuestion
            // 
            lblQuestion.AutoSize = true;
            lblQuestion.Font = new global::System.Drawing.Font("Consolas", 10.2f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            lblQuestion.Location = new global::System.Drawing.Point(14, 11);
            lblQuestion.Name = "lblQuestion";
            lblQuestion.Size = new global::System.Drawing.Size(630, 20);
            lblQuestion.TabIndex = 0;
            lblQuestion.Text = "Which of the following sets of numbers counts correctly from 1 to 10?";
            // 
            // rbOption1
            // 
            rbOption1.AutoSize = true;
            rbOption1.Location = new global::System.Drawing.Point(18, 53);
            rbOption1.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            rbOption1.Name = "rbOption1";
            rbOption1.Size = new global::System.Drawing.Size(165, 24);
            rbOption1.TabIndex = 1;
            rbOption1.Text = "1 2 3 4 5 6 7 8";
            rbOption1.UseVisualStyleBackColor = true;
            // 
            // rbOption2
            // 
            rbOption2.AutoSize = true;
            rbOption2.Location = new global::System.Drawing.Point(18, 84);
            rbOption2.Name = "rbOption2";
            rbOption2.Size = new global::System.Drawing.Size(174, 24);
            rbOption2.TabIndex = 2;
            rbOption2.Text = "1 2 4 5 6 7 8 10";
            rbOption2.UseVisualStyleBackColor = true;
            // 
            // btnSubmit
            // 
            btnSubmit.AutoSize = true;
            btnSubmit.Location = new global::System.Drawing.Point(18, 134);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new global::System.Drawing.Size(82, 30);
            btnSubmit.TabIndex = 3;
            btnSubmit.Text = "Submit";
            btnSubmit.UseVisualStyleBackColor = true;
            // 
            // lblFeedback
            // 
            lblFeedback.AutoSize = true;
            lblFeedback.Location = new global::System.Drawing.Point(14, 189);
            lblFeedback.Name = "lblFeedback";
            lblFeedback.Size = new global::System.Drawing.Size(0, 20);
            lblFeedback.TabIndex = 4;
            // 
            // btnNext
            // 
            btnNext.AutoSize = true;
            btnNext.Location = new global::System.Drawing.Point(106, 134);
            btnNext.Name = "btnNext";
            btnNext.Size = new global::System.Drawing.Size(82, 30);
            btnNext.TabIndex = 5;
            btnNext.Text = "Next";
            btnNext.UseVisualStyleBackColor = true;
            // 
            // lblHint
            // 
            lblHint.AutoSize = true;
            lblHint.Location = new global::System.Drawing.Point(14, 231);
            lblHint.Name = "lblHint";
            lblHint.Size = new global::System.Drawing.Size(63, 20);
            lblHint.TabIndex = 6;
            lblHint.Text = "Label1";
            // 
            // Form1
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(9.0f, 20.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(651, 272);
            Controls.Add(lblHint);
            Controls.Add(btnNext);
            Controls.Add(lblFeedback);
            Controls.Add(btnSubmit);
            Controls.Add(rbOption2);
            Controls.Add(rbOption1);
            Controls.Add(lblQuestion);
            Font = new global::System.Drawing.Font("Consolas", 10.2f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Counting in order";
            ResumeLayout(false);
            PerformLayout();
        }

        private global::System.ComponentModel.IContainer components;
    }
}
