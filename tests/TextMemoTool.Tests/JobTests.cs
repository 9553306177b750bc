/*
 * Drives the memo tool's forms end to end through their real controls and event handlers, with one
 * xUnit test per feature. The helpers build a shown MainForm with a taken-over text (TakeOver),
 * render the view panel to a bitmap (Paint), find a pixel inside a word's hit area (PointOn) and
 * raise a click there (ClickAt). Assertions then read each word's Visible flag or count pixels by
 * colour. TakeOver resets Config's static flags before each use, tests that change the stored
 * language restore it in finally blocks, and parallel runs are disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using TextMemoTool.DesignerSupport;
using Xunit;

// The forms share Config's static options and the user's registry key.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TextMemoTool.Tests
{
    /// <summary>
    /// One test for each job of the program, through the code the way the program joins it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The first line ends a sentence after "zwei.", and Job5 expects "Drei" to share a
        /// sentence with "vier fünf" across the line break.
        /// </summary>
        const string Sample = "Eins zwei. Drei\nvier fünf";

        /// <summary>
        /// The flags are reset first so a checkbox state from an earlier test cannot leak in.
        /// PerformClick raises Click only for a button that can be selected, which needs the form
        /// to be shown.
        /// </summary>
        static MainForm TakeOver(string text)
        {
            Config.Difficult = Config.HideSentence = Config.HideLine = Config.AllIn = false;
            MainForm form = new MainForm();
            form.Show();
            form.textBoxText.Text = text;
            form.buttonTakeOver.PerformClick();
            return form;
        }

        /// <summary>
        /// DrawToBitmap runs the view's Paint handler at its full size, which the take-over handler
        /// set from the text size plus margins.
        /// </summary>
        static Bitmap Paint(MainForm form)
        {
            Bitmap bitmap = new Bitmap(form.view.Width, form.view.Height);
            form.view.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }

        // A point inside the word's hit rectangle, which Draw gives it.
        static Point PointOn(MainForm form, TextWord word)
        {
            // Painting first matters because Draw gives each word its hit rectangle, so before a
            // paint Hit could match nowhere. The scan returns the topmost, then leftmost, matching
            // pixel.
            Paint(form).Dispose();
            for (int y = 0; y < form.view.Height; y++)
                for (int x = 0; x < form.view.Width; x++)
                    if (word.Hit(new PointF(x, y)))
                        return new Point(x, y);
            // Reached only when no pixel of the view lies in the word's hit rectangle.
            throw new InvalidOperationException("word not drawn: " + word.Text);
        }

        static void ClickAt(MainForm form, Point point)
        {
            // OnMouseClick is protected, so reflection calls it on the view. This raises
            // MouseClick and so view_MouseClick, with the same view-client coordinates that
            // PointOn scans.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
        }

        /// <summary>
        /// Words are flattened in reading order, so for Sample index 0 is "Eins" and index 4 is
        /// "fünf".
        /// </summary>
        static bool[] Visible(MainForm form)
        {
            return form.text.Lines.SelectMany(line => line.Words).Select(word => word.Visible).ToArray();
        }

        static int CountPixels(Bitmap bitmap, Func<Color, bool> which)
        {
            int count = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    if (which(bitmap.GetPixel(x, y)))
                        count++;
            return count;
        }

        /// <summary>
        /// Colours are compared by ToArgb because Color equality also compares names, and a colour
        /// read with GetPixel carries no name. Ink is any pixel that is neither white background
        /// nor box fill.
        /// </summary>
        static bool IsBox(Color c) { return c.ToArgb() == Color.LightSteelBlue.ToArgb(); }
        static bool IsInk(Color c) { return c.ToArgb() != Color.White.ToArgb() && !IsBox(c); }

        /// <summary>
        /// Each Idle event records the first open form's type, the UI culture and whether the form
        /// is modal, then closes that form. The run therefore ends once the welcome dialog and the
        /// main window are both closed.
        /// </summary>
        [Fact]
        public void Job1_StartShowsWelcomeScreenThenMainWindowInStoredLanguage()
        {
            RegistryHelper reg = new RegistryHelper();
            string stored = reg.getOptionValue("language", "de");
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            List<string> shown = new List<string>();
            EventHandler closeFirstForm = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Idle fires many times while one form is open, so repeated entries are
                    // skipped.
                    string seen = form.GetType().Name + " " + Thread.CurrentThread.CurrentUICulture.Name + " " + form.Modal;
                    if (!shown.Contains(seen))
                        shown.Add(seen);
                    form.Close();
                    // Only one form is closed per Idle, and closing it changes OpenForms, so the
                    // loop must stop here.
                    break;
                }
            };
            reg.setOptionValue("language", "en");
            Application.Idle += closeFirstForm;
            try
            {
                // Main is static and non-public, so it is reached by reflection, and Invoke
                // returns only when its message loops end.
                typeof(WelcomeForm).Assembly.GetType("TextMemoTool.Program")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                // The handler is unhooked and the language state restored even if Main throws,
                // because later tests read it.
                Application.Idle -= closeFirstForm;
                reg.setOptionValue("language", stored);
                Config.language = stored;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            Assert.Equal(new[] { "WelcomeForm en True", "MainForm en False" }, shown);
        }

        [Fact]
        public void Job2_WelcomeScreenCountsThisStartAndShowsItUnlicensed()
        {
            int before;
            // TryParse leaves before at 0 when the value is absent or not a number.
            int.TryParse(new RegistryHelper().getOptionValue("runtimes"), out before);
            using (WelcomeForm form = new WelcomeForm())
            {
                // Show runs the Load handler, which counts this start once. Here it must raise the
                // count by exactly one and put it in the label.
                form.Show();
                Assert.Equal(before + 1, Config.getRuntimes());
                Assert.Contains((before + 1).ToString(), form.labelRuntimes.Text);
                Assert.False(Config.isLicensed);
                Assert.Equal(form.unlicensedNote.Text, form.labelLicense.Text);
            }
        }

        [Fact]
        public void Job3_ChoosingEnglishIsStoredAndAppliedToTheMainWindow()
        {
            RegistryHelper reg = new RegistryHelper();
            string stored = reg.getOptionValue("language", "de");
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Culture and language are set before any form is built, because
                // InitializeComponent applies resources in the current UI culture. The
                // SelectedIndexChanged handler is attached before the constructor preselects
                // German, so that preselection already writes "de".
                Config.language = "de";
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                using (WelcomeForm welcome = new WelcomeForm())
                using (MainForm german = new MainForm())
                {
                    Assert.Equal("Text übernehmen", german.buttonTakeOver.Text);
                    // The item text is compared with the native name given in the constructor,
                    // which for "en" is "English". Selecting it runs the handler, which stores the
                    // name, sets Config.language and switches the UI culture.
                    welcome.comboBoxLanguage.SelectedItem = welcome.comboBoxLanguage.Items.Cast<CultureInfoDisplayItem>()
                        .Single(item => item.ToString() == "English");
                }
                Assert.Equal("en", reg.getOptionValue("language", "de"));
                Assert.Equal("en", Config.language);
                Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
                // Only a window created after the switch loads the English resources.
                using (MainForm english = new MainForm())
                {
                    Assert.Equal("Take over text", english.buttonTakeOver.Text);
                }
            }
            finally
            {
                reg.setOptionValue("language", stored);
                Config.language = stored;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void Job4_TakingOverATextLaysItOutAsMeasuredWordBoxes()
        {
            using (MainForm form = TakeOver(Sample))
            using (Graphics g = form.view.CreateGraphics())
            {
                Assert.Equal(new[] { "Eins", "zwei.", "Drei" }, form.text.Lines[0].Words.Select(w => w.Text));
                Assert.Equal(new[] { "vier", "fünf" }, form.text.Lines[1].Words.Select(w => w.Text));
                Assert.Equal(g.MeasureString("fünf", form.view.Font), form.text.Lines[1].Words[1].Size);
                // The view is strictly larger because the handler adds the Padding(4) margins to
                // the rounded-up text size: a text width of 120.3 gives a view width of 121 + 8 =
                // 129.
                Assert.True(form.view.Width > form.text.Width && form.view.Height > form.text.Height);
                Assert.True(CountPixels(Paint(form), IsBox) > 0);
            }
        }

        [Fact]
        public void Job5_ClickHidesAWordItsSentenceOrItsLine()
        {
            using (MainForm form = TakeOver(Sample))
            {
                List<TextWord> words = form.text.Lines.SelectMany(line => line.Words).ToList();
                ClickAt(form, PointOn(form, words[0]));
                Assert.Equal(new[] { false, true, true, true, true }, Visible(form));
                // The bottom-right pixel lies in the margin, where the test expects no word, so no
                // visibility flag changes.
                ClickAt(form, new Point(form.view.Width - 1, form.view.Height - 1));
                Assert.Equal(new[] { false, true, true, true, true }, Visible(form));
                ClickAt(form, PointOn(form, words[0]));
                Assert.Equal(new[] { true, true, true, true, true }, Visible(form));

                // With sentence hiding on, clicking "Drei" hides it along with "vier" and "fünf",
                // its sentence over the line break.
                form.checkBoxHideSentence.Checked = true;
                ClickAt(form, PointOn(form, words[2]));
                Assert.Equal(new[] { true, true, false, false, false }, Visible(form));

                form.checkBoxHideSentence.Checked = false;
                form.checkBoxHideLine.Checked = true;
                // With line hiding on, clicking "zwei." hides the whole first line, and the second
                // line stays hidden from the previous click. Clicking "fünf" then shows only the
                // second line.
                ClickAt(form, PointOn(form, words[1]));
                Assert.Equal(new[] { false, false, false, false, false }, Visible(form));
                ClickAt(form, PointOn(form, words[4]));
                Assert.Equal(new[] { false, false, false, true, true }, Visible(form));
            }
        }

        [Fact]
        public void Job6_HideAllShowAllAndShowTheTextOfHiddenWords()
        {
            using (MainForm form = TakeOver(Sample))
            {
                // This ink count of the normal drawing is the baseline the later checks compare
                // against.
                int ink = CountPixels(Paint(form), IsInk);
                form.buttonHideAll.PerformClick();
                Assert.All(Visible(form), Assert.False);
                Assert.Equal(0, CountPixels(Paint(form), IsInk));

                // AllIn brings back exactly the baseline ink while every word keeps Visible false.
                form.checkBoxAllIn.Checked = true;
                Assert.Equal(ink, CountPixels(Paint(form), IsInk));
                Assert.All(Visible(form), Assert.False);

                form.checkBoxAllIn.Checked = false;
                // A one-word recital gives the check words to blank, so Show all has to restore
                // ShowText as well as visibility for the ink count to return to the baseline.
                form.textBoxRecital.Text = "Eins";
                form.buttonCheck.PerformClick();
                form.buttonShowAll.PerformClick();
                Assert.All(Visible(form), Assert.True);
                Assert.Equal(ink, CountPixels(Paint(form), IsInk));
            }
        }

        [Fact]
        public void Job7_CheckingARecitalBlanksOrHidesWrongWords()
        {
            using (MainForm form = TakeOver(Sample))
            {
                TextWord wrong = form.text.Lines[1].Words[1];
                Point onWrong = PointOn(form, wrong);
                // The recital uses \r\n and lowercase "eins", yet only "sechs" against "fünf" is
                // expected to count as wrong.
                form.textBoxRecital.Text = "eins zwei. Drei\r\nvier sechs";
                form.buttonCheck.PerformClick();
                Assert.Equal(new[] { true, true, true, true, true }, Visible(form));
                Assert.False(wrong.ShowText);
                Bitmap easy = Paint(form);
                Assert.True(IsBox(easy.GetPixel(onWrong.X, onWrong.Y)));
                // The probe rectangle starts at the hit point and is narrowed by 4 px so it stays
                // inside the word's box. No ink there means the box is drawn with its text
                // blanked.
                Rectangle box = new Rectangle(onWrong, Size.Truncate(wrong.Size) - new Size(4, 0));
                Assert.Equal(0, CountPixels(easy.Clone(box, easy.PixelFormat), IsInk));

                // In difficult mode a recheck hides the wrong word instead. The test expects no
                // box fill anywhere, while the other words still draw ink.
                form.checkBoxDifficult.Checked = true;
                form.buttonCheck.PerformClick();
                Assert.Equal(new[] { true, true, true, true, false }, Visible(form));
                Bitmap difficult = Paint(form);
                Assert.Equal(0, CountPixels(difficult, IsBox));
                Assert.True(CountPixels(difficult, IsInk) > 0);
            }
        }

        [Fact]
        public void Job8_VolumeSerialAsDecimalAndBytesAsHex()
        {
            // The drive C serial must be a decimal number without a leading zero, and bytes become
            // two upper-case hex digits each, so 0x0A gives "0A".
            Assert.Matches("^[1-9][0-9]*$", Config.GetVolumeSerial("C"));
            Assert.Equal("0AFF", Config.byteArrayToString(new byte[] { 0x0A, 0xFF }));
        }

        class UpperCaseEditor : UITypeEditor
        {
            /// <summary>
            /// The result joins the upper-cased value with the property's name, so one assertion
            /// shows both that the editor ran and for which property.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                Assert.NotNull(provider.GetService(typeof(IWindowsFormsEditorService)));
                return ((string)value).ToUpper() + " " + context.PropertyDescriptor.Name;
            }
        }

        /// <summary>
        /// Items is the default property and starts with one entry. The collection verb below is
        /// created with a null property name.
        /// </summary>
        [DefaultProperty("Items")]
        class Card : Component
        {
            ArrayList items = new ArrayList { "eins" };
            [Editor(typeof(UpperCaseEditor), typeof(UITypeEditor))]
            public string Title { get; set; }
            public ArrayList Items { get { return items; } }
        }

        [Fact]
        public void Job9_EditorServiceContextRunsAnEditorAndTheCollectionVerb()
        {
            Card card = new Card { Title = "karte" };
            ComponentDesigner designer = new ComponentDesigner();
            designer.Initialize(card);
            Assert.Equal("KARTE Title", EditorServiceContext.EditValue(designer, card, "Title"));
            Assert.Equal("KARTE Title", card.Title);

            // The object is built only for its side effect: the verb it adds to the designer.
            new EditorServiceContext(designer, null, "Einträge bearbeiten");
            DesignerVerb verb = designer.Verbs.Cast<DesignerVerb>().Single(v => v.Text == "Einträge bearbeiten");
            List<Form> dialogs = new List<Form>();
            EventHandler closeDialog = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        dialogs.Add(form);
                        // Cancelling the modal collection dialog lets verb.Invoke return. The list
                        // shows that a dialog really opened.
                        form.DialogResult = DialogResult.Cancel;
                        break;
                    }
                }
            };
            Application.Idle += closeDialog;
            try
            {
                verb.Invoke();
            }
            finally
            {
                Application.Idle -= closeDialog;
            }
            Assert.NotEmpty(dialogs);
        }

        [Fact]
        public void Job10_FindWordsIsCaseSensitive()
        {
            // The overload without options is used, and three of the five words match because
            // "das" is not counted as "Das".
            Text text = TextSplitter.Parse("Das das Das\ndas Das");
            Assert.Equal(3, text.FindWords("Das").Count);
            Assert.All(text.FindWords("Das"), word => Assert.Equal("Das", word.Text));
        }
    }
}
