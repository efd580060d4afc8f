/*
 * xUnit tests that drive FormMain through its controls and then read back the files under Data
 * that it leaves behind. Input comes from xdotool-style scripts, from a throwaway Form that
 * records where MouseDown lands, and from OnDialog callbacks that answer the message boxes and the
 * edit dialog. WaitForWorker is called before results are read, because record, play and
 * auto-click run on the form's worker thread. Controls are reached by their designer names through
 * Find, so renaming a control in FormMain breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Clicker.Tests
{
    public class FormMainTests : InTempDirectory
    {
        /// <summary>
        /// Order matters: the first six names are NumericUpDowns and the last three CheckBoxes,
        /// which SettingsChangedAreShownOnTheNextStart relies on through Take(6) and Skip(6), and
        /// Shown joins values in this order.
        /// </summary>
        private static readonly String[] SettingControls = { "numericUpDownStart", "numericUpDownSpeed", "numericUpDownACW",
            "numericUpDownACH", "numericUpDownACSpeed", "numericUpDownACFor", "checkBoxTopMost", "checkBoxShowAfterProcess", "checkBoxPlaySound" };

        private static String Shown(Form form)
        {
            // Find with searchAllChildren true reaches into the group boxes; Single fails the test
            // if a name is missing or found twice.
            return String.Join(",", SettingControls.Select(name => form.Controls.Find(name, true).Single())
                .Select(c => c is CheckBox ? ((CheckBox)c).Checked.ToString() : ((NumericUpDown)c).Value.ToString()));
        }

        private static FormMain StartWithRecord()
        {
            WriteRecord("deneme");
            FormMain form = new FormMain();
            form.Show();
            // Selecting index 0 raises SelectedIndexChanged, which loads deneme into the fields.
            Find<ComboBox>(form, "comboBoxRecords").SelectedIndex = 0;
            return form;
        }

        [Fact]
        public void FirstStartWritesDefaultsAndListsRecords()
        {
            WriteRecord("deneme");
            using (FormMain form = new FormMain())
            {
                Assert.True(File.Exists("Data/set.can"));
                // Defaults in SettingControls order: Start 0, Speed 4, width and height 2, ACSpeed
                // 1, ACFor 0, then top-most off, show-after off and sound on.
                Assert.Equal("0,4,2,2,1,0,False,False,True", Shown(form));
                Assert.Equal(new[] { "deneme" }, Find<ComboBox>(form, "comboBoxRecords").Items.Cast<String>());
            }
        }

        [Fact]
        public void SettingsChangedAreShownOnTheNextStart()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                Decimal value = 5;
                // The six numbers get 5 through 10 in order and each check box is flipped, so the
                // next start must show those values and the inverted flags.
                foreach (String name in SettingControls.Take(6))
                    Find<NumericUpDown>(form, name).Value = value++;
                foreach (String name in SettingControls.Skip(6))
                    Find<CheckBox>(form, name).Checked ^= true;
                // Close raises FormClosing, where the settings file is written.
                form.Close();
            }
            using (FormMain form = new FormMain())
                Assert.Equal("5,6,7,8,9,10,True,True,False", Shown(form));
        }

        [Fact]
        public void RecordSavesClicksAndOneJoinedSlideAfterEach()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                Find<TextBox>(form, "textBoxName").Text = "kayit";
                Click(form, "buttonRecord");
                String f9 = " keydown F9 sleep 0.1 keyup F9 sleep 0.1 ";
                String click = " mousedown 1 sleep 0.1 mouseup 1 sleep 0.1 ";
                // Clicks at 600,500, makes an F9 pair from 610,510 to 650,530, clicks at 700,600,
                // makes an F9 pair to 720,590 and another from there to 700,650, then holds
                // Ctrl+Q; the 0.1 s sleeps give the 10 ms polling time to see each press.
                Xdotool("mousemove 600 500" + click + "mousemove 610 510" + f9 + "mousemove 650 530" + f9
                    + "mousemove 700 600" + click + f9 + "mousemove 720 590" + f9 + f9 + "mousemove 700 650" + f9
                    + "keydown ctrl+q sleep 0.1 keyup ctrl+q");
                WaitForWorker(form);
                Assert.Equal("kayit", Find<ComboBox>(form, "comboBoxRecords").SelectedItem);
            }
            Record saved = new Record("kayit");
            saved.ReadRecordData();
            Assert.Equal("{X=600,Y=500} {X=700,Y=600}", String.Join(" ", saved.Positions));
            // Each slide reads as Queue then length: 40,20 after position 0, and the two pairs
            // after position 1, 20,-10 and -20,60, joined into 0,50.
            Assert.Equal("0{X=40,Y=20} 1{X=0,Y=50}", Describe(saved.Slides));
        }

        /// <summary>
        /// Opens a window of the test at bounds, runs the main window's process started by button,
        /// and returns where the clicks landed on that window.
        /// </summary>
        private static List<Point> ClicksDuring(FormMain form, String button, Rectangle bounds)
        {
            List<Point> clicks = new List<Point>();
            using (Form target = new Form())
            {
                target.StartPosition = FormStartPosition.Manual;
                target.Bounds = bounds;
                // PointToScreen turns the click into screen coordinates, the same space the record
                // positions use.
                target.MouseDown += (sender, e) => clicks.Add(target.PointToScreen(e.Location));
                target.Show();
                Click(form, button);
                // The target window stays open until the worker has finished, so every click of
                // the run can land on it.
                WaitForWorker(form);
            }
            return clicks;
        }

        [Fact]
        public void PlayClicksEachPositionEveryRound()
        {
            Directory.CreateDirectory("Data/Records");
            Record record = new Record("oyun");
            record.Repeat = 2;
            // Both positions lie inside the 900,100 to 1200,400 target window passed below.
            record.Positions.AddRange(new[] { new Point(950, 150), new Point(1100, 300) });
            record.Slides.Add(new Sliding(0, new Point(20, 20)));
            record.WriteRecordData();
            using (FormMain form = new FormMain())
            {
                form.Show();
                Find<ComboBox>(form, "comboBoxRecords").SelectedIndex = 0;
                // Speed 10 gives a 100 ms pause between clicks.
                Find<NumericUpDown>(form, "numericUpDownSpeed").Value = 10;
                List<Point> clicks = ClicksDuring(form, "buttonPlay", new Rectangle(900, 100, 300, 300));
                // Repeat 2 gives two rounds with each position in order; the slide after position
                // 0 moves the cursor without adding a click.
                Assert.Equal(new[] { record.Positions[0], record.Positions[1], record.Positions[0], record.Positions[1] }, clicks);
                Assert.Equal("Tekrar: 2", Find<Label>(form, "labelStatus").Text);
            }
        }

        [Fact]
        public void AutoClickerClicksInsideTheAreaAtTheCursor()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                Find<NumericUpDown>(form, "numericUpDownACW").Value = 5;
                Find<NumericUpDown>(form, "numericUpDownACH").Value = 5;
                Find<NumericUpDown>(form, "numericUpDownACSpeed").Value = 10;
                Find<NumericUpDown>(form, "numericUpDownACFor").Value = 3;
                // The cursor position before the button is pressed becomes the corner, so every
                // click must fall in the 5 by 5 square from 1000,200.
                Sys.MoveCursorTo(1000, 200);
                List<Point> clicks = ClicksDuring(form, "buttonACStart", new Rectangle(900, 100, 300, 300));
                Assert.Equal(3, clicks.Count);
                Assert.All(clicks, click => Assert.True(new Rectangle(1000, 200, 5, 5).Contains(click), click.ToString()));
            }
        }

        [Fact]
        public void ChoosingARecordLoadsIt()
        {
            using (FormMain form = StartWithRecord())
            {
                Assert.Equal("deneme", Find<TextBox>(form, "textBoxName").Text);
                Assert.Equal("elle", Find<TextBox>(form, "textBoxDesc").Text);
                // These values come from the record that WriteRecord puts on disk.
                Assert.Equal(3, Find<NumericUpDown>(form, "numericUpDownRepeat").Value);
                Assert.Equal("3 konum, 2 kayma", Find<Label>(form, "labelStatus").Text);
            }
        }

        [Fact]
        public void EditShowsRowsInReplayOrderAndSavesAChangedRow()
        {
            using (FormMain form = StartWithRecord())
            {
                Find<TextBox>(form, "textBoxDesc").Text = "düzenlendi";
                String rows = null;
                Decimal wideX = 0;
                OnDialog(dialog =>
                {
                    ListView list = Find<ListView>(dialog, "listViewEditLocs");
                    // Each row reads as its kind followed by its point, in replay order: the Queue
                    // -1 slide first, then each position followed by its slide.
                    rows = String.Join(" ", list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text + item.SubItems[2].Text));
                    // Selecting row 4 loads its X into numericUpDownX; 2300 shows that the editor
                    // holds an X above the 255 limit of the main form's controls.
                    list.Items[4].Selected = true;
                    wideX = Find<NumericUpDown>(dialog, "numericUpDownX").Value;
                    // Row 2 is the second position; setting X to 250 and pressing buttonSave makes
                    // it 250,210, and buttonOk closes with OK so FormMain saves.
                    list.Items[2].Selected = true;
                    Find<NumericUpDown>(dialog, "numericUpDownX").Value = 250;
                    Click(dialog, "buttonSave");
                    Click(dialog, "buttonOk");
                });
                Click(form, "buttonEdit");
                Assert.Equal("Kayma{X=5,Y=6} Konum{X=100,Y=110} Konum{X=200,Y=210} Kayma{X=-7,Y=8} Konum{X=2300,Y=310}", rows);
                Assert.Equal(2300, wideX);
            }
            Record saved = new Record("deneme");
            saved.ReadRecordData();
            // The description saved is the text typed before Edit, because SaveRecord reads
            // textBoxDesc after the dialog returns OK.
            Assert.Equal("düzenlendi", saved.Description);
            Assert.Equal("{X=100,Y=110} {X=250,Y=210} {X=2300,Y=310}", String.Join(" ", saved.Positions));
            Assert.Equal("-1{X=5,Y=6} 1{X=-7,Y=8}", Describe(saved.Slides));
        }

        [Fact]
        public void DeleteAsksThenRemovesTheRecord()
        {
            using (FormMain form = StartWithRecord())
            {
                String question = null;
                // Answering Yes lets buttonDelete_Click go on to delete and clear the fields.
                OnDialog(dialog => { question = dialog.Text; dialog.DialogResult = DialogResult.Yes; });
                Click(form, "buttonDelete");
                Assert.Equal("Onay!", question);
                Assert.False(RecordData.Exists("deneme"));
                Assert.Empty(Find<ComboBox>(form, "comboBoxRecords").Items);
                Assert.Equal("", Find<TextBox>(form, "textBoxName").Text);
            }
        }

        [Fact]
        public void ButtonsWithoutANameOrAChosenRecordOnlyShowAMessage()
        {
            WriteRecord("deneme");
            using (FormMain form = new FormMain())
            {
                form.Show();
                List<String> shown = new List<String>();
                foreach (String button in new[] { "buttonRecord", "buttonPlay", "buttonEdit", "buttonDelete" })
                {
                    // A handler is set before each click because each refused button is expected
                    // to show exactly one message box.
                    OnDialog(dialog => { shown.Add(dialog.Text); dialog.DialogResult = DialogResult.OK; });
                    Click(form, button);
                }
                Assert.Equal(new[] { "Ad yazılmadı!", "Seçim yapılmadı!", "Seçim yapılmadı!", "Seçim yapılmadı!" }, shown);
                // The refused actions leave the one record file in place and add none.
                Assert.Equal(new[] { "deneme.CAN" }, Directory.GetFiles("Data/Records").Select(Path.GetFileName));
            }
        }
    }
}
