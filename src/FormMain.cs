/*
 * Records left-click positions and cursor slides into named records under Data/Records, replays
 * them, runs a random-area auto clicker, and keeps its input defaults in a Settings object that is
 * written back when the window closes. Record, play and auto-click each run on a background thread
 * started by StartWorker, and each polls Wait so that holding Ctrl+Q ends the job early. pRecord
 * is the shared state: choosing an item in the list or starting a recording replaces it, and
 * playing, editing and saving act on whatever instance it holds at that moment. The worker code
 * sets WindowState and labelStatus from its own thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace Clicker
{
    public class FormMain : Form
    {
        /// <summary>
        /// Read in the constructor and written in FormMain_FormClosing; its Data fields feed the
        /// initial values of the setting controls.
        /// </summary>
        private Settings pSettings;
        /// <summary>
        /// Assigned when a list item is selected or a recording starts; Play and Edit check the
        /// list selection first, because the selection handler is what loads it.
        /// </summary>
        private Record pRecord;
        /// <summary>
        /// Holds only the most recently started job; starting another replaces the reference
        /// without waiting for the earlier thread.
        /// </summary>
        private Thread pWorker;
        #region Variables
        private System.Windows.Forms.GroupBox groupBoxRecorder;
        private System.Windows.Forms.Label labelRecords;
        private System.Windows.Forms.ComboBox comboBoxRecords;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox textBoxDesc;
        private System.Windows.Forms.Label labelRepeat;
        private System.Windows.Forms.NumericUpDown numericUpDownRepeat;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.NumericUpDown numericUpDownStart;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.NumericUpDown numericUpDownSpeed;
        private System.Windows.Forms.CheckBox checkBoxTopMost;
        private System.Windows.Forms.CheckBox checkBoxShowAfterProcess;
        private System.Windows.Forms.CheckBox checkBoxPlaySound;
        private System.Windows.Forms.Button buttonRecord;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.GroupBox groupBoxAutoClick;
        private System.Windows.Forms.Label labelACW;
        private System.Windows.Forms.NumericUpDown numericUpDownACW;
        private System.Windows.Forms.Label labelACH;
        private System.Windows.Forms.NumericUpDown numericUpDownACH;
        private System.Windows.Forms.Label labelACSpeed;
        private System.Windows.Forms.NumericUpDown numericUpDownACSpeed;
        private System.Windows.Forms.Label labelACFor;
        private System.Windows.Forms.NumericUpDown numericUpDownACFor;
        private System.Windows.Forms.Button buttonACStart;
        #endregion

        /// <summary>
        /// Creates Data/Records, loads or writes Data/set.can and shows its values.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // CreateDirectory does nothing when the folders already exist, and it has to run
            // before RefreshRecords enumerates Data/Records.
            Directory.CreateDirectory("Data/Records");
            pSettings = new Settings();
            // Setting Value outside a NumericUpDown's Minimum..Maximum throws
            // ArgumentOutOfRangeException, so stored defaults must fit the ranges set in
            // InitializeComponent, for example DefSpeed at least 1 and each value at most 255.
            numericUpDownStart.Value = pSettings.Data.DefStart;
            numericUpDownSpeed.Value = pSettings.Data.DefSpeed;
            numericUpDownACW.Value = pSettings.Data.DefACW;
            numericUpDownACH.Value = pSettings.Data.DefACH;
            numericUpDownACSpeed.Value = pSettings.Data.DefACSpeed;
            numericUpDownACFor.Value = pSettings.Data.DefACFor;
            checkBoxTopMost.Checked = pSettings.Data.DefTopMostChecked;
            checkBoxShowAfterProcess.Checked = pSettings.Data.ShowAfterProcessChecked;
            checkBoxPlaySound.Checked = pSettings.Data.DefPlaySoundChecked;
            RefreshRecords();
        }

        private void RefreshRecords()
        {
            // Clearing the items also clears the selection, so SelectedIndex is -1 until something
            // selects an item again.
            comboBoxRecords.Items.Clear();
            // Only the file name without extension is shown, and because the combo box is Sorted
            // the names appear alphabetically rather than in file order.
            foreach (String file in Directory.GetFiles("Data/Records", "*.CAN"))
                comboBoxRecords.Items.Add(Path.GetFileNameWithoutExtension(file));
        }

        private void ShowRecord()
        {
            textBoxName.Text = pRecord.Name;
            textBoxDesc.Text = pRecord.Description;
            numericUpDownRepeat.Value = pRecord.Repeat;
            // Shows the number of positions and of slides, for example 3 and 2 for the record the
            // tests load.
            labelStatus.Text = String.Format("{0} konum, {1} kayma", pRecord.Positions.Count, pRecord.Slides.Count);
        }

        /// <summary>
        /// Name is not copied back, so the record keeps the name it was created with and editing
        /// textBoxName never renames a saved record.
        /// </summary>
        private void SaveRecord()
        {
            pRecord.Description = textBoxDesc.Text;
            pRecord.Repeat = (Int32)numericUpDownRepeat.Value;
            pRecord.WriteRecordData();
        }

        /// <summary>
        /// Callers return at once on false; the warning box has already been shown.
        /// </summary>
        private Boolean IsRecordChosen()
        {
            if (comboBoxRecords.SelectedIndex != -1)
                return true;
            MessageBox.Show(this, "Önce listeden bir kayıt seçiniz", "Seçim yapılmadı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        private void Beep()
        {
            if (checkBoxPlaySound.Checked)
                SystemSounds.Beep.Play();
        }

        /// <summary>
        /// IsBackground lets the process end when the window closes even while a job is still
        /// polling.
        /// </summary>
        private void StartWorker(ThreadStart job)
        {
            pWorker = new Thread(job);
            pWorker.IsBackground = true;
            pWorker.Start();
        }

        /// <summary>
        /// Checks for Ctrl+Q every 10 ms until ms have passed; false as soon as it is pressed.
        /// </summary>
        private Boolean Wait(Int32 ms)
        {
            // The key is checked before the time, so Wait(0) makes a single check and returns true
            // unless Ctrl+Q is down; with ms 25 the checks fall at 0, 10, 20 and 30, so the wait
            // rounds up to the next multiple of 10 plus sleep overhead.
            for (Int32 waited = 0; ; waited += 10)
            {
                if (Sys.IsKeyPressed((Int32)Keys.ControlKey, (Int32)Keys.Q))
                    return false;
                if (waited >= ms)
                    return true;
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs process on a worker with the window minimised, after the Start seconds; then beeps and
        /// shows the window again when asked to.
        /// </summary>
        private void StartProcess(ThreadStart process)
        {
            StartWorker(delegate
            {
                WindowState = FormWindowState.Minimized;
                // Start seconds become milliseconds, so 3 gives Wait(3000); Ctrl+Q during this
                // delay skips process but not the beep or the restore that follow.
                if (Wait((Int32)numericUpDownStart.Value * 1000))
                    process();
                Beep();
                if (checkBoxShowAfterProcess.Checked)
                    WindowState = FormWindowState.Normal;
            });
        }

        private void PlaySlide(Int32 queue)
        {
            // The first slide with a matching Queue is taken; DoRecord joins slides that share a
            // Queue so that only one can match.
            Sliding slide = pRecord.Slides.Find(s => s.Queue == queue);
            if (slide != null)
                Sys.DoSlide(slide.Length, Cursor.Position);
        }

        /// <summary>
        /// Plays Repeat rounds, or with Repeat 0 until Ctrl+Q: the slide before the first position,
        /// then each position clicked with the slide that follows it.
        /// </summary>
        private void DoPlay()
        {
            // Integer division: Speed 4 gives a 250 ms pause and 3 gives 333; the control's
            // Minimum of 1 keeps the divisor above zero.
            Int32 pause = 1000 / (Int32)numericUpDownSpeed.Value;
            pRecord.Repeated = 0;
            // Wait(0) checks Ctrl+Q once per round, so even a record with no positions stops when
            // the key is held.
            while ((pRecord.Repeat == 0 || pRecord.Repeated < pRecord.Repeat) && Wait(0))
            {
                // Queue -1 belongs to a slide recorded before the first click, so it runs at the
                // start of every round.
                PlaySlide(-1);
                for (Int32 i = 0; i < pRecord.Positions.Count; i++)
                {
                    Sys.MoveCursorTo(pRecord.Positions[i]);
                    Sys.ClickTo(pRecord.Positions[i]);
                    if (!Wait(pause))
                        return;
                    // The slide with Queue i follows position i, mirroring DoRecord, which gives a
                    // slide the index of the last position clicked before it.
                    PlaySlide(i);
                }
                // Repeated counts finished rounds only; a round cut short by Ctrl+Q is not
                // counted.
                pRecord.Repeated++;
                labelStatus.Text = String.Format("Tekrar: {0}", pRecord.Repeated);
            }
        }

        /// <summary>
        /// Adds a position for each left click and a slide for each pair of F9 presses, until Ctrl+Q.
        /// Slides that follow the same position are joined, so each position has at most one.
        /// </summary>
        private void DoRecord()
        {
            // Null while no slide is open; the first F9 sets StartPoint and the next one closes
            // the slide at the current cursor position.
            Sliding slide = null;
            // Wait(10) is also the poll interval, so mouse and key state are sampled about every
            // 10 ms until Ctrl+Q.
            while (Wait(10))
            {
                if (Sys.IsMouseLClicked())
                {
                    pRecord.Positions.Add(Cursor.Position);
                    Beep();
                }
                if (!Sys.IsKeyPressed((Int32)Keys.F9))
                    continue;
                if (slide == null)
                {
                    slide = new Sliding();
                    slide.StartPoint = Cursor.Position;
                    continue;
                }
                slide.EndPoint = Cursor.Position;
                slide.ComputeLength();
                // Positions.Count - 1 is the index of the last click, or -1 when no click has been
                // recorded yet; in the tests a click at 600,500 followed by an F9 pair from
                // 610,510 to 650,530 yields Queue 0 with length 40,20.
                slide.Queue = pRecord.Positions.Count - 1;
                Int32 last = pRecord.Slides.Count - 1;
                // A new slide with the same Queue as the last one is combined with it through
                // Sliding's + operator; in the tests slides of 20,-10 and -20,60 after the second
                // click become a single slide of 0,50.
                if (last >= 0 && pRecord.Slides[last].Queue == slide.Queue)
                    pRecord.Slides[last] = pRecord.Slides[last] + slide;
                else
                    pRecord.Slides.Add(slide);
                slide = null;
                Beep();
            }
            // These run on the worker after Ctrl+Q; setting SelectedItem raises
            // SelectedIndexChanged, which reads the saved file into a new pRecord and shows it.
            SaveRecord();
            RefreshRecords();
            comboBoxRecords.SelectedItem = pRecord.Name;
        }

        private void buttonRecord_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused; any other text is passed on unchanged as the record
            // name.
            if (textBoxName.Text == "")
            {
                MessageBox.Show(this, "Kayıt için bir ad yazınız", "Ad yazılmadı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // When a record of that name exists, recording goes on only if the user answers Yes.
            if (RecordData.Exists(textBoxName.Text) && DialogResult.No == MessageBox.Show(this, "Bu adda bir kayıt var. Üzerine yazılsın mı?", "Onay!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            pRecord = new Record(textBoxName.Text);
            labelStatus.Text = "Kaydediliyor... Kayma: F9, bitirmek için: Ctrl+Q";
            StartWorker(DoRecord);
        }

        /// <summary>
        /// Clicks random points of the ACW x ACH area whose top left is where the cursor was at the
        /// start, ACFor times or with ACFor 0 until Ctrl+Q.
        /// </summary>
        private void DoAutoClick()
        {
            // The corner is read once, so moving the mouse during the run does not shift the area.
            Point corner = Cursor.Position;
            Random random = new Random();
            Int32 pause = 1000 / (Int32)numericUpDownACSpeed.Value;
            // The Decimal value is compared on every pass: 0 means no limit, otherwise 3 gives i =
            // 0, 1 and 2.
            for (Int32 i = 0; numericUpDownACFor.Value == 0 || i < numericUpDownACFor.Value; i++)
            {
                // Random.Next(n) returns 0 to n-1, so a width of 5 gives X offsets 0 to 4, and a
                // width of 0 gives offset 0 on every click.
                Point point = new Point(corner.X + random.Next((Int32)numericUpDownACW.Value), corner.Y + random.Next((Int32)numericUpDownACH.Value));
                Sys.MoveCursorTo(point);
                Sys.ClickTo(point);
                if (!Wait(pause))
                    return;
            }
        }

        private void buttonACStart_Click(object sender, EventArgs e)
        {
            StartProcess(DoAutoClick);
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (IsRecordChosen())
                StartProcess(DoPlay);
        }

        private void comboBoxRecords_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RefreshRecords clearing the items leads here with -1; returning keeps the current
            // pRecord.
            if (comboBoxRecords.SelectedIndex == -1)
                return;
            // A new Record is read from disk on each selection, so unsaved changes to the previous
            // one are dropped.
            pRecord = new Record(comboBoxRecords.Text);
            pRecord.ReadRecordData();
            ShowRecord();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (!IsRecordChosen())
                return;
            // The dialog is given pRecord's position and slide lists; after OK, SaveRecord writes
            // pRecord together with the form's current description and repeat.
            FormEditLocs formEditLocs = new FormEditLocs(pRecord.Positions, pRecord.Slides);
            if (formEditLocs.ShowDialog(this) != DialogResult.OK)
                return;
            SaveRecord();
            ShowRecord();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (!IsRecordChosen())
                return;
            if (DialogResult.No == MessageBox.Show(this, "Seçilen kaydı silmek istediğine emin misiniz?", "Onay!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            // Deletion goes by the selected name; pRecord still holds the data that was loaded
            // from that record.
            RecordData.Delete(comboBoxRecords.Text);
            RefreshRecords();
            textBoxName.Text = "";
            textBoxDesc.Text = "";
            numericUpDownRepeat.Value = 0;
            labelStatus.Text = "";
        }

        private void checkBoxTopMost_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = checkBoxTopMost.Checked;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Byte casts hold because each of these controls has a Maximum of 255.
            pSettings.Data.DefStart = (Byte)numericUpDownStart.Value;
            pSettings.Data.DefSpeed = (Byte)numericUpDownSpeed.Value;
            pSettings.Data.DefACW = (Byte)numericUpDownACW.Value;
            pSettings.Data.DefACH = (Byte)numericUpDownACH.Value;
            pSettings.Data.DefACSpeed = (Byte)numericUpDownACSpeed.Value;
            pSettings.Data.DefACFor = (Byte)numericUpDownACFor.Value;
            pSettings.Data.DefTopMostChecked = checkBoxTopMost.Checked;
            pSettings.Data.ShowAfterProcessChecked = checkBoxShowAfterProcess.Checked;
            pSettings.Data.DefPlaySoundChecked = checkBoxPlaySound.Checked;
            pSettings.WriteData();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The ranges set here are the ones the rest of the class relies on: Speed and ACSpeed have
        /// Minimum 1 for the pause divisions, and the combo box is a Sorted drop-down list.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxRecorder = new System.Windows.Forms.GroupBox();
            this.labelRecords = new System.Windows.Forms.Label();
            this.comboBoxRecords = new System.Windows.Forms.ComboBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelDesc = new System.Windows.Forms.Label();
            this.textBoxDesc = new System.Windows.Forms.TextBox();
            this.labelRepeat = new System.Windows.Forms.Label();
            this.numericUpDownRepeat = new System.Windows.Forms.NumericUpDown();
            this.labelStart = new System.Windows.Forms.Label();
            this.numericUpDownStart = new System.Windows.Forms.NumericUpDown();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.numericUpDownSpeed = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTopMost = new System.Windows.Forms.CheckBox();
            this.checkBoxShowAfterProcess = new System.Windows.Forms.CheckBox();
            this.checkBoxPlaySound = new System.Windows.Forms.CheckBox();
            this.buttonRecord = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.groupBoxAutoClick = new System.Windows.Forms.GroupBox();
            this.labelACW = new System.Windows.Forms.Label();
            this.numericUpDownACW = new System.Windows.Forms.NumericUpDown();
            this.labelACH = new System.Windows.Forms.Label();
            this.numericUpDownACH = new System.Windows.Forms.NumericUpDown();
            this.labelACSpeed = new System.Windows.Forms.Label();
            this.numericUpDownACSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelACFor = new System.Windows.Forms.Label();
            this.numericUpDownACFor = new System.Windows.Forms.NumericUpDown();
            this.buttonACStart = new System.Windows.Forms.Button();
            this.groupBoxRecorder.SuspendLayout();
            this.groupBoxAutoClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRecorder
            // 
            this.groupBoxRecorder.Controls.Add(this.labelRecords);
            this.groupBoxRecorder.Controls.Add(this.comboBoxRecords);
            this.groupBoxRecorder.Controls.Add(this.labelName);
            this.groupBoxRecorder.Controls.Add(this.textBoxName);
            this.groupBoxRecorder.Controls.Add(this.labelDesc);
            this.groupBoxRecorder.Controls.Add(this.textBoxDesc);
            this.groupBoxRecorder.Controls.Add(this.labelRepeat);
            this.groupBoxRecorder.Controls.Add(this.numericUpDownRepeat);
            this.groupBoxRecorder.Controls.Add(this.labelStart);
            this.groupBoxRecorder.Controls.Add(this.numericUpDownStart);
            this.groupBoxRecorder.Controls.Add(this.labelSpeed);
            this.groupBoxRecorder.Controls.Add(this.numericUpDownSpeed);
            this.groupBoxRecorder.Controls.Add(this.checkBoxTopMost);
            this.groupBoxRecorder.Controls.Add(this.checkBoxShowAfterProcess);
            this.groupBoxRecorder.Controls.Add(this.checkBoxPlaySound);
            this.groupBoxRecorder.Controls.Add(this.buttonRecord);
            this.groupBoxRecorder.Controls.Add(this.buttonPlay);
            this.groupBoxRecorder.Controls.Add(this.buttonEdit);
            this.groupBoxRecorder.Controls.Add(this.buttonDelete);
            this.groupBoxRecorder.Location = new System.Drawing.Point(6, 6);
            this.groupBoxRecorder.Name = "groupBoxRecorder";
            this.groupBoxRecorder.Size = new System.Drawing.Size(290, 250);
            this.groupBoxRecorder.TabIndex = 0;
            this.groupBoxRecorder.TabStop = false;
            this.groupBoxRecorder.Text = "Kaydedici";
            // 
            // labelRecords
            // 
            this.labelRecords.AutoSize = true;
            this.labelRecords.Location = new System.Drawing.Point(8, 22);
            this.labelRecords.Name = "labelRecords";
            this.labelRecords.Text = "Kayıtlar:";
            // 
            // comboBoxRecords
            // 
            this.comboBoxRecords.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecords.Location = new System.Drawing.Point(90, 19);
            this.comboBoxRecords.Name = "comboBoxRecords";
            this.comboBoxRecords.Size = new System.Drawing.Size(190, 21);
            this.comboBoxRecords.Sorted = true;
            this.comboBoxRecords.TabIndex = 1;
            this.comboBoxRecords.SelectedIndexChanged += new System.EventHandler(this.comboBoxRecords_SelectedIndexChanged);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 49);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Ad:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 46);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(190, 20);
            this.textBoxName.TabIndex = 2;
            // 
            // labelDesc
            // 
            this.labelDesc.AutoSize = true;
            this.labelDesc.Location = new System.Drawing.Point(8, 75);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Text = "Açıklama:";
            // 
            // textBoxDesc
            // 
            this.textBoxDesc.Location = new System.Drawing.Point(90, 72);
            this.textBoxDesc.Name = "textBoxDesc";
            this.textBoxDesc.Size = new System.Drawing.Size(190, 20);
            this.textBoxDesc.TabIndex = 3;
            // 
            // labelRepeat
            // 
            this.labelRepeat.AutoSize = true;
            this.labelRepeat.Location = new System.Drawing.Point(8, 101);
            this.labelRepeat.Name = "labelRepeat";
            this.labelRepeat.Text = "Tekrar (0: sürekli):";
            // 
            // numericUpDownRepeat
            // 
            this.numericUpDownRepeat.Location = new System.Drawing.Point(220, 98);
            this.numericUpDownRepeat.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownRepeat.Name = "numericUpDownRepeat";
            this.numericUpDownRepeat.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRepeat.TabIndex = 4;
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new System.Drawing.Point(8, 127);
            this.labelStart.Name = "labelStart";
            this.labelStart.Text = "Başlamadan önce bekle (sn):";
            // 
            // numericUpDownStart
            // 
            this.numericUpDownStart.Location = new System.Drawing.Point(220, 124);
            this.numericUpDownStart.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownStart.Name = "numericUpDownStart";
            this.numericUpDownStart.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownStart.TabIndex = 5;
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(8, 153);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Text = "Hız ayarı (adım/sn):";
            // 
            // numericUpDownSpeed
            // 
            this.numericUpDownSpeed.Location = new System.Drawing.Point(220, 150);
            this.numericUpDownSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSpeed.Name = "numericUpDownSpeed";
            this.numericUpDownSpeed.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSpeed.TabIndex = 6;
            this.numericUpDownSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxTopMost
            // 
            this.checkBoxTopMost.AutoSize = true;
            this.checkBoxTopMost.Location = new System.Drawing.Point(10, 176);
            this.checkBoxTopMost.Name = "checkBoxTopMost";
            this.checkBoxTopMost.TabIndex = 7;
            this.checkBoxTopMost.Text = "En üste al";
            this.checkBoxTopMost.CheckedChanged += new System.EventHandler(this.checkBoxTopMost_CheckedChanged);
            // 
            // checkBoxShowAfterProcess
            // 
            this.checkBoxShowAfterProcess.AutoSize = true;
            this.checkBoxShowAfterProcess.Location = new System.Drawing.Point(120, 176);
            this.checkBoxShowAfterProcess.Name = "checkBoxShowAfterProcess";
            this.checkBoxShowAfterProcess.TabIndex = 8;
            this.checkBoxShowAfterProcess.Text = "İşlemden sonra göster";
            // 
            // checkBoxPlaySound
            // 
            this.checkBoxPlaySound.AutoSize = true;
            this.checkBoxPlaySound.Location = new System.Drawing.Point(10, 198);
            this.checkBoxPlaySound.Name = "checkBoxPlaySound";
            this.checkBoxPlaySound.TabIndex = 9;
            this.checkBoxPlaySound.Text = "Sesli geri bildirim";
            // 
            // buttonRecord
            // 
            this.buttonRecord.Location = new System.Drawing.Point(8, 220);
            this.buttonRecord.Name = "buttonRecord";
            this.buttonRecord.Size = new System.Drawing.Size(63, 24);
            this.buttonRecord.TabIndex = 10;
            this.buttonRecord.Text = "Kayıt";
            this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(79, 220);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(63, 24);
            this.buttonPlay.TabIndex = 11;
            this.buttonPlay.Text = "Oynat";
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(150, 220);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(63, 24);
            this.buttonEdit.TabIndex = 12;
            this.buttonEdit.Text = "Düzenle";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(217, 220);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(63, 24);
            this.buttonDelete.TabIndex = 13;
            this.buttonDelete.Text = "Sil";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelStatus.Location = new System.Drawing.Point(6, 258);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(290, 20);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxAutoClick
            // 
            this.groupBoxAutoClick.Controls.Add(this.labelACW);
            this.groupBoxAutoClick.Controls.Add(this.numericUpDownACW);
            this.groupBoxAutoClick.Controls.Add(this.labelACH);
            this.groupBoxAutoClick.Controls.Add(this.numericUpDownACH);
            this.groupBoxAutoClick.Controls.Add(this.labelACSpeed);
            this.groupBoxAutoClick.Controls.Add(this.numericUpDownACSpeed);
            this.groupBoxAutoClick.Controls.Add(this.labelACFor);
            this.groupBoxAutoClick.Controls.Add(this.numericUpDownACFor);
            this.groupBoxAutoClick.Controls.Add(this.buttonACStart);
            this.groupBoxAutoClick.Location = new System.Drawing.Point(6, 284);
            this.groupBoxAutoClick.Name = "groupBoxAutoClick";
            this.groupBoxAutoClick.Size = new System.Drawing.Size(290, 104);
            this.groupBoxAutoClick.TabIndex = 14;
            this.groupBoxAutoClick.TabStop = false;
            this.groupBoxAutoClick.Text = "Otomatik Tıklama";
            // 
            // labelACW
            // 
            this.labelACW.AutoSize = true;
            this.labelACW.Location = new System.Drawing.Point(8, 22);
            this.labelACW.Name = "labelACW";
            this.labelACW.Text = "Genişlik:";
            // 
            // numericUpDownACW
            // 
            this.numericUpDownACW.Location = new System.Drawing.Point(80, 19);
            this.numericUpDownACW.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownACW.Name = "numericUpDownACW";
            this.numericUpDownACW.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownACW.TabIndex = 15;
            // 
            // labelACH
            // 
            this.labelACH.AutoSize = true;
            this.labelACH.Location = new System.Drawing.Point(150, 22);
            this.labelACH.Name = "labelACH";
            this.labelACH.Text = "Yükseklik:";
            // 
            // numericUpDownACH
            // 
            this.numericUpDownACH.Location = new System.Drawing.Point(225, 19);
            this.numericUpDownACH.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownACH.Name = "numericUpDownACH";
            this.numericUpDownACH.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownACH.TabIndex = 16;
            // 
            // labelACSpeed
            // 
            this.labelACSpeed.AutoSize = true;
            this.labelACSpeed.Location = new System.Drawing.Point(8, 48);
            this.labelACSpeed.Name = "labelACSpeed";
            this.labelACSpeed.Text = "Hız (tık/sn):";
            // 
            // numericUpDownACSpeed
            // 
            this.numericUpDownACSpeed.Location = new System.Drawing.Point(80, 45);
            this.numericUpDownACSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownACSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownACSpeed.Name = "numericUpDownACSpeed";
            this.numericUpDownACSpeed.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownACSpeed.TabIndex = 17;
            this.numericUpDownACSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelACFor
            // 
            this.labelACFor.AutoSize = true;
            this.labelACFor.Location = new System.Drawing.Point(150, 48);
            this.labelACFor.Name = "labelACFor";
            this.labelACFor.Text = "Tekrar:";
            // 
            // numericUpDownACFor
            // 
            this.numericUpDownACFor.Location = new System.Drawing.Point(225, 45);
            this.numericUpDownACFor.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownACFor.Name = "numericUpDownACFor";
            this.numericUpDownACFor.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownACFor.TabIndex = 18;
            // 
            // buttonACStart
            // 
            this.buttonACStart.Location = new System.Drawing.Point(217, 72);
            this.buttonACStart.Name = "buttonACStart";
            this.buttonACStart.Size = new System.Drawing.Size(63, 24);
            this.buttonACStart.TabIndex = 19;
            this.buttonACStart.Text = "Başlat";
            this.buttonACStart.Click += new System.EventHandler(this.buttonACStart_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 394);
            this.Controls.Add(this.groupBoxRecorder);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.groupBoxAutoClick);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Clicker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBoxRecorder.ResumeLayout(false);
            this.groupBoxRecorder.PerformLayout();
            this.groupBoxAutoClick.ResumeLayout(false);
            this.groupBoxAutoClick.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
