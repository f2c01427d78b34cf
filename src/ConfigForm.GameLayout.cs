/*
 * Builds the nested control tree for the server token row and for the game and view tab pages of
 * the settings form, setting each control's bounds, range, text and event wiring in one pass. Tab
 * pages hold panels docked to the top; each panel wraps a group box that fills it. Each group box
 * holds FlowLayoutPanels, which place labels and NumericUpDown boxes in reading order. Row heights
 * and x offsets follow from the widths and paddings set here, so changing one width moves every
 * later sibling in that row. Handlers are attached only after a control's initial state is set, so
 * building the form raises none of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiscordJinro{
    public partial class ConfigForm : Form{
		/// <summary>
		/// Lays out token, game and view tab controls; start day allows only 0 or 1.
		/// </summary>
		private void InitializeGameLayout() {
			// The token row is laid out by hand: label, colon and text box sit at fixed x offsets
			// inside their parent. A width change to one of them shifts the others only if their
			// Location values are edited to match.
			LabelServerToken.Name = "LabelServerToken";
			LabelServerToken.Size = new System.Drawing.Size(60, 12);
			LabelServerToken.TabIndex = 0;
			LabelServerToken.Text = "トークン";
			//
			// LabelServerTokenColon
			//
			LabelServerTokenColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// The colon label has zero margin and auto-sizes to its 7-pixel text, so the text box
			// can start right where it ends.
			LabelServerTokenColon.AutoSize = true;
			// x = 63 puts the colon just past the 60-pixel token label, leaving a 3-pixel gap
			// between them.
			LabelServerTokenColon.Location = new System.Drawing.Point(63, 6);
			LabelServerTokenColon.Margin = new System.Windows.Forms.Padding(0);
			LabelServerTokenColon.Name = "LabelServerTokenColon";
			LabelServerTokenColon.Size = new System.Drawing.Size(7, 12);
			LabelServerTokenColon.TabIndex = 1;
			LabelServerTokenColon.Text = ":";
			//
			// TbServerToken
			//
			TbServerToken.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 70 is the colon's x of 63 plus its width of 7, so the text box starts where the
			// colon ends; y = 3 against the labels' y = 6 lines the 19-pixel box up with the
			// 12-pixel text.
			TbServerToken.Location = new System.Drawing.Point(70, 3);
			TbServerToken.Margin = new System.Windows.Forms.Padding(0);
			TbServerToken.Name = "TbServerToken";
			// The 400-pixel width is fixed because the box has no AutoSize or docking, so a long
			// token scrolls inside it instead of widening the row.
			TbServerToken.Size = new System.Drawing.Size(400, 19);
			// Tab indexes 0, 1 and 2 make keyboard focus move label, colon, text box, matching
			// their left-to-right order.
			TbServerToken.TabIndex = 2;
			//
			// TpGame
			//
			TpGame.Controls.Add(this.PanelGameJinrosatsu);
			TpGame.Controls.Add(this.PanelGameRevote);
			TpGame.Controls.Add(this.PanelGameTime);
			// FlpGameDefault docks to Bottom rather than Top, so it stays at the foot of the page
			// however many top panels are above it.
			TpGame.Controls.Add(this.FlpGameDefault);
			TpGame.Controls.Add(this.PanelGameDay);
			// (4, 22) places the page inside its tab control below the tab headers; the tab
			// control recomputes this, so editing it has no lasting effect.
			TpGame.Location = new System.Drawing.Point(4, 22);
			TpGame.Name = "TpGame";
			// Padding of 3 shrinks the client area that docked children share: 566 − 3 − 3 = 560,
			// which is the width every top-docked panel below reports.
			TpGame.Padding = new System.Windows.Forms.Padding(3);
			TpGame.Size = new System.Drawing.Size(566, 396);
			TpGame.TabIndex = 2;
			TpGame.Text = "ゲーム";
			TpGame.UseVisualStyleBackColor = true;
			//
			// PanelGameJinrosatsu
			//
			this.PanelGameJinrosatsu.AutoSize = true;
			this.PanelGameJinrosatsu.Controls.Add(this.GbGameJinrosatsu);
			this.PanelGameJinrosatsu.Dock = System.Windows.Forms.DockStyle.Top;
			// y = 252 is the revote panel's top of 200 plus its height of 52, so this panel starts
			// directly under it with no gap.
			this.PanelGameJinrosatsu.Location = new System.Drawing.Point(3, 252);
			this.PanelGameJinrosatsu.Name = "PanelGameJinrosatsu";
			this.PanelGameJinrosatsu.Padding = new System.Windows.Forms.Padding(3);
			this.PanelGameJinrosatsu.Size = new System.Drawing.Size(560, 77);
			// Tab index 8 is higher than every other sibling's on this page, so keyboard focus
			// reaches this panel last even though it was added first.
			this.PanelGameJinrosatsu.TabIndex = 8;
			//
			// GbGameJinrosatsu
			//
			this.GbGameJinrosatsu.AutoSize = true;
			// FlpGameJinrosatsuTime is added before FlpGameJinrosatsu, and the later one docks
			// first. The checkbox row therefore sits on top at y = 15 and the time row under it at
			// 37, which is 15 plus the checkbox row's 22-pixel height.
			this.GbGameJinrosatsu.Controls.Add(this.FlpGameJinrosatsuTime);
			this.GbGameJinrosatsu.Controls.Add(this.FlpGameJinrosatsu);
			// Fill docking makes the group box take the whole panel minus the panel's 3-pixel
			// padding: 560 − 6 = 554 wide, as its Size shows.
			this.GbGameJinrosatsu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GbGameJinrosatsu.Location = new System.Drawing.Point(3, 3);
			this.GbGameJinrosatsu.Name = "GbGameJinrosatsu";
			this.GbGameJinrosatsu.Size = new System.Drawing.Size(554, 71);
			this.GbGameJinrosatsu.TabIndex = 0;
			// With TabStop off, keyboard focus passes through the group box to the controls inside
			// it rather than stopping on the frame.
			this.GbGameJinrosatsu.TabStop = false;
			this.GbGameJinrosatsu.Text = "人狼殺モード";
			// The whole group starts hidden, including the mode checkbox and both time boxes
			// inside it. No control can be reached until something sets this group visible again.
			this.GbGameJinrosatsu.Visible = false;
			//
			// FlpGameJinrosatsuTime
			//
			this.FlpGameJinrosatsuTime.AutoSize = true;
			// The children of a flow panel are placed left to right in Add order: the all-players
			// box comes first at x = 3, and the one-player box follows at x = 138.
			this.FlpGameJinrosatsuTime.Controls.Add(this.FlpGameJinrosatsuTimeAll);
			this.FlpGameJinrosatsuTime.Controls.Add(this.FlpGameJinrosatsuTimeOne);
			this.FlpGameJinrosatsuTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameJinrosatsuTime.Location = new System.Drawing.Point(3, 37);
			// Zero margin on the flow panels keeps nested rows flush with each other; only the
			// 3-pixel paddings separate their contents.
			this.FlpGameJinrosatsuTime.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameJinrosatsuTime.Name = "FlpGameJinrosatsuTime";
			this.FlpGameJinrosatsuTime.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameJinrosatsuTime.Size = new System.Drawing.Size(548, 31);
			this.FlpGameJinrosatsuTime.TabIndex = 1;
			//
			// FlpGameJinrosatsuTimeAll
			//
			this.FlpGameJinrosatsuTimeAll.AutoSize = true;
			this.FlpGameJinrosatsuTimeAll.Controls.Add(this.LabelGameJinrosatsuTimeAll);
			this.FlpGameJinrosatsuTimeAll.Controls.Add(this.NudGameJinrosatsuTimeAll);
			this.FlpGameJinrosatsuTimeAll.Controls.Add(this.LabelGameJinrosatsuTimeAllUnit);
			this.FlpGameJinrosatsuTimeAll.Location = new System.Drawing.Point(3, 3);
			this.FlpGameJinrosatsuTimeAll.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameJinrosatsuTimeAll.Name = "FlpGameJinrosatsuTimeAll";
			this.FlpGameJinrosatsuTimeAll.Padding = new System.Windows.Forms.Padding(3);
			// Width 135 is padding 3 + label 77 + spin box 35 + unit label 17 + padding 3, so the
			// row is exactly as wide as its three children.
			this.FlpGameJinrosatsuTimeAll.Size = new System.Drawing.Size(135, 25);
			this.FlpGameJinrosatsuTimeAll.TabIndex = 0;
			//
			// LabelGameJinrosatsuTimeAll
			//
			this.LabelGameJinrosatsuTimeAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameJinrosatsuTimeAll.AutoSize = true;
			// Anchor Left alone, with neither Top nor Bottom, centres a control vertically within
			// its flow row. A 12-pixel label beside a 19-pixel spin box ends up about 3 pixels
			// lower, which is why labels report y = 6 and spin boxes y = 3.
			this.LabelGameJinrosatsuTimeAll.Location = new System.Drawing.Point(3, 6);
			this.LabelGameJinrosatsuTimeAll.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameJinrosatsuTimeAll.Name = "LabelGameJinrosatsuTimeAll";
			// The auto-sized label is 77 pixels wide, so with the row's 3-pixel left padding the
			// spin box begins at x = 80.
			this.LabelGameJinrosatsuTimeAll.Size = new System.Drawing.Size(77, 12);
			this.LabelGameJinrosatsuTimeAll.TabIndex = 0;
			this.LabelGameJinrosatsuTimeAll.Text = "全員発言時間";
			//
			// NudGameJinrosatsuTimeAll
			//
			this.NudGameJinrosatsuTimeAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameJinrosatsuTimeAll.Location = new System.Drawing.Point(80, 3);
			this.NudGameJinrosatsuTimeAll.Margin = new System.Windows.Forms.Padding(0);
			// The decimal(int[]) constructor takes four ints: the low, middle and high 32 bits of
			// the magnitude, then a flags word holding scale and sign. Flags of 0 mean a positive
			// whole number, so this maximum is 90.
			this.NudGameJinrosatsuTimeAll.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			// A minimum of 30 is above the control's starting value of 0, so setting it first
			// pulls the value up to 30. The Value assignment below then lands inside 30..90.
			this.NudGameJinrosatsuTimeAll.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.NudGameJinrosatsuTimeAll.Name = "NudGameJinrosatsuTimeAll";
			this.NudGameJinrosatsuTimeAll.Size = new System.Drawing.Size(35, 19);
			this.NudGameJinrosatsuTimeAll.TabIndex = 1;
			this.NudGameJinrosatsuTimeAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// Value must lie between Minimum and Maximum or the setter throws
			// ArgumentOutOfRangeException. Setting both bounds first and then Value keeps the
			// start value of 60 legal.
			this.NudGameJinrosatsuTimeAll.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			//
			// LabelGameJinrosatsuTimeAllUnit
			//
			this.LabelGameJinrosatsuTimeAllUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameJinrosatsuTimeAllUnit.AutoSize = true;
			// x = 115 is the spin box's x of 80 plus its width of 35.
			this.LabelGameJinrosatsuTimeAllUnit.Location = new System.Drawing.Point(115, 6);
			this.LabelGameJinrosatsuTimeAllUnit.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameJinrosatsuTimeAllUnit.Name = "LabelGameJinrosatsuTimeAllUnit";
			this.LabelGameJinrosatsuTimeAllUnit.Size = new System.Drawing.Size(17, 12);
			this.LabelGameJinrosatsuTimeAllUnit.TabIndex = 2;
			this.LabelGameJinrosatsuTimeAllUnit.Text = "秒";
			//
			// FlpGameJinrosatsuTimeOne
			//
			this.FlpGameJinrosatsuTimeOne.AutoSize = true;
			this.FlpGameJinrosatsuTimeOne.Controls.Add(this.LabelGameJinrosatsuTimeOne);
			this.FlpGameJinrosatsuTimeOne.Controls.Add(this.NudGameJinrosatsuTimeOne);
			this.FlpGameJinrosatsuTimeOne.Controls.Add(this.LabelGameJinrosatsuTimeOneUnit);
			// x = 138 is the first time row's x of 3 plus its width of 135, so the two rows sit
			// side by side with no gap.
			this.FlpGameJinrosatsuTimeOne.Location = new System.Drawing.Point(138, 3);
			this.FlpGameJinrosatsuTimeOne.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameJinrosatsuTimeOne.Name = "FlpGameJinrosatsuTimeOne";
			this.FlpGameJinrosatsuTimeOne.Padding = new System.Windows.Forms.Padding(3);
			// Width 129 is 3 + label 71 + spin box 35 + unit 17 + 3; the one-player label is 6
			// pixels narrower than the all-players label.
			this.FlpGameJinrosatsuTimeOne.Size = new System.Drawing.Size(129, 25);
			this.FlpGameJinrosatsuTimeOne.TabIndex = 1;
			//
			// LabelGameJinrosatsuTimeOne
			//
			this.LabelGameJinrosatsuTimeOne.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameJinrosatsuTimeOne.AutoSize = true;
			this.LabelGameJinrosatsuTimeOne.Location = new System.Drawing.Point(3, 6);
			this.LabelGameJinrosatsuTimeOne.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameJinrosatsuTimeOne.Name = "LabelGameJinrosatsuTimeOne";
			this.LabelGameJinrosatsuTimeOne.Size = new System.Drawing.Size(71, 12);
			this.LabelGameJinrosatsuTimeOne.TabIndex = 0;
			this.LabelGameJinrosatsuTimeOne.Text = "1人発言時間";
			//
			// NudGameJinrosatsuTimeOne
			//
			this.NudGameJinrosatsuTimeOne.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 74 is the row padding of 3 plus the 71-pixel label.
			this.NudGameJinrosatsuTimeOne.Location = new System.Drawing.Point(74, 3);
			this.NudGameJinrosatsuTimeOne.Margin = new System.Windows.Forms.Padding(0);
			// Same 30..90 range and start of 60 as the all-players box, but the two are separate
			// controls and are set independently.
			this.NudGameJinrosatsuTimeOne.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.NudGameJinrosatsuTimeOne.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.NudGameJinrosatsuTimeOne.Name = "NudGameJinrosatsuTimeOne";
			this.NudGameJinrosatsuTimeOne.Size = new System.Drawing.Size(35, 19);
			this.NudGameJinrosatsuTimeOne.TabIndex = 1;
			this.NudGameJinrosatsuTimeOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NudGameJinrosatsuTimeOne.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			//
			// LabelGameJinrosatsuTimeOneUnit
			//
			this.LabelGameJinrosatsuTimeOneUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameJinrosatsuTimeOneUnit.AutoSize = true;
			// x = 109 is the spin box's x of 74 plus its 35-pixel width.
			this.LabelGameJinrosatsuTimeOneUnit.Location = new System.Drawing.Point(109, 6);
			this.LabelGameJinrosatsuTimeOneUnit.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameJinrosatsuTimeOneUnit.Name = "LabelGameJinrosatsuTimeOneUnit";
			this.LabelGameJinrosatsuTimeOneUnit.Size = new System.Drawing.Size(17, 12);
			this.LabelGameJinrosatsuTimeOneUnit.TabIndex = 2;
			this.LabelGameJinrosatsuTimeOneUnit.Text = "秒";
			//
			// FlpGameJinrosatsu
			//
			this.FlpGameJinrosatsu.AutoSize = true;
			// This row holds only the mode checkbox; its 22-pixel height is the checkbox's 16 plus
			// the 3-pixel padding above and below.
			this.FlpGameJinrosatsu.Controls.Add(this.ChbGameJinrosatsu);
			this.FlpGameJinrosatsu.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameJinrosatsu.Location = new System.Drawing.Point(3, 15);
			this.FlpGameJinrosatsu.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameJinrosatsu.Name = "FlpGameJinrosatsu";
			this.FlpGameJinrosatsu.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameJinrosatsu.Size = new System.Drawing.Size(548, 22);
			this.FlpGameJinrosatsu.TabIndex = 0;
			//
			// ChbGameJinrosatsu
			//
			this.ChbGameJinrosatsu.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ChbGameJinrosatsu.AutoSize = true;
			this.ChbGameJinrosatsu.Location = new System.Drawing.Point(3, 3);
			this.ChbGameJinrosatsu.Margin = new System.Windows.Forms.Padding(0);
			this.ChbGameJinrosatsu.Name = "ChbGameJinrosatsu";
			// The 343-pixel width fits the long checkbox text. AutoSize recomputes it from the
			// text and font, so changing the text changes the width.
			this.ChbGameJinrosatsu.Size = new System.Drawing.Size(343, 16);
			this.ChbGameJinrosatsu.TabIndex = 0;
			this.ChbGameJinrosatsu.Text = "人狼殺モードを有効にする(昼議論時間は1人ずつの発言となります)";
			this.ChbGameJinrosatsu.UseVisualStyleBackColor = true;
			// The handler is attached after every other property, so building the form raises no
			// CheckedChanged. It runs on both checking and unchecking, so the handler must read
			// Checked itself to tell the two apart.
			this.ChbGameJinrosatsu.CheckedChanged += new System.EventHandler(this.ChbGameJinrosatsu_CheckedChanged);
			//
			// PanelGameRevote
			//
			this.PanelGameRevote.AutoSize = true;
			this.PanelGameRevote.Controls.Add(this.GbGameRevote);
			this.PanelGameRevote.Dock = System.Windows.Forms.DockStyle.Top;
			// y = 200 is the time panel's top of 52 plus its 148-pixel height.
			this.PanelGameRevote.Location = new System.Drawing.Point(3, 200);
			this.PanelGameRevote.Name = "PanelGameRevote";
			this.PanelGameRevote.Padding = new System.Windows.Forms.Padding(3);
			// Height 52 is the group box's 46 plus 3 pixels of panel padding at top and bottom.
			this.PanelGameRevote.Size = new System.Drawing.Size(560, 52);
			this.PanelGameRevote.TabIndex = 2;
			//
			// GbGameRevote
			//
			this.GbGameRevote.AutoSize = true;
			this.GbGameRevote.Controls.Add(this.FlpGameRevote);
			this.GbGameRevote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GbGameRevote.Location = new System.Drawing.Point(3, 3);
			this.GbGameRevote.Name = "GbGameRevote";
			// Height 46 is the flow row's y of 15 plus its height of 28 plus 3 pixels left below
			// it.
			this.GbGameRevote.Size = new System.Drawing.Size(554, 46);
			this.GbGameRevote.TabIndex = 0;
			this.GbGameRevote.TabStop = false;
			this.GbGameRevote.Text = "最多投票時";
			//
			// FlpGameRevote
			//
			this.FlpGameRevote.AutoSize = true;
			// Add order sets the left-to-right order: three radio buttons, then the count box,
			// then its trailing label. Radio buttons that share this parent form one exclusive
			// group, so checking one unchecks the other two.
			this.FlpGameRevote.Controls.Add(this.RbGameRevote);
			this.FlpGameRevote.Controls.Add(this.RbGameRevoteRandom);
			this.FlpGameRevote.Controls.Add(this.RbGameRevoteRunoff);
			this.FlpGameRevote.Controls.Add(this.NudGameRevoteCount);
			this.FlpGameRevote.Controls.Add(this.LabelGameRevoteCount);
			this.FlpGameRevote.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameRevote.Location = new System.Drawing.Point(3, 15);
			this.FlpGameRevote.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameRevote.Name = "FlpGameRevote";
			this.FlpGameRevote.Padding = new System.Windows.Forms.Padding(3);
			// Height 28 is taller than the other 25-pixel rows because the radio buttons keep
			// their default 3-pixel margins, adding space above and below the 16-pixel buttons.
			this.FlpGameRevote.Size = new System.Drawing.Size(548, 28);
			this.FlpGameRevote.TabIndex = 0;
			//
			// RbGameRevote
			//
			this.RbGameRevote.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RbGameRevote.AutoSize = true;
			// Starting checked makes plain revote the default choice, and it is the only radio
			// button set checked here, so the group begins with exactly one selection. Its handler
			// is attached after this line, so this initial check does not raise CheckedChanged.
			this.RbGameRevote.Checked = true;
			// x = 6 is the row padding of 3 plus this button's default margin of 3; unlike most
			// controls here, the radio buttons keep that margin.
			this.RbGameRevote.Location = new System.Drawing.Point(6, 6);
			this.RbGameRevote.Name = "RbGameRevote";
			this.RbGameRevote.Size = new System.Drawing.Size(59, 16);
			this.RbGameRevote.TabIndex = 0;
			// The checked radio button is the group's tab stop, so Tab lands on the current choice
			// and the arrow keys move between the options.
			this.RbGameRevote.TabStop = true;
			this.RbGameRevote.Text = "再投票";
			this.RbGameRevote.UseVisualStyleBackColor = true;
			// Each radio button has its own handler. A switch raises CheckedChanged twice: once on
			// the button losing its check and once on the button gaining it.
			this.RbGameRevote.CheckedChanged += new System.EventHandler(this.RbGameRevote_CheckedChanged);
			//
			// RbGameRevoteRandom
			//
			this.RbGameRevoteRandom.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RbGameRevoteRandom.AutoSize = true;
			// x = 71 follows from the first button: 6 + 59 width + 3 trailing margin + 3 leading
			// margin of this button.
			this.RbGameRevoteRandom.Location = new System.Drawing.Point(71, 6);
			this.RbGameRevoteRandom.Name = "RbGameRevoteRandom";
			this.RbGameRevoteRandom.Size = new System.Drawing.Size(83, 16);
			this.RbGameRevoteRandom.TabIndex = 1;
			this.RbGameRevoteRandom.Text = "ランダム処刑";
			this.RbGameRevoteRandom.UseVisualStyleBackColor = true;
			// Moving to random execution raises this handler on check and the previous choice's
			// handler on uncheck, in that pair.
			this.RbGameRevoteRandom.CheckedChanged += new System.EventHandler(this.RbGameRevoteRandom_CheckedChanged);
			//
			// RbGameRevoteRunoff
			//
			this.RbGameRevoteRunoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RbGameRevoteRunoff.AutoSize = true;
			// x = 160 is 71 + 83 width + 3 + 3 for the two margins between buttons.
			this.RbGameRevoteRunoff.Location = new System.Drawing.Point(160, 6);
			this.RbGameRevoteRunoff.Name = "RbGameRevoteRunoff";
			this.RbGameRevoteRunoff.Size = new System.Drawing.Size(71, 16);
			this.RbGameRevoteRunoff.TabIndex = 2;
			this.RbGameRevoteRunoff.Text = "決選投票";
			this.RbGameRevoteRunoff.UseVisualStyleBackColor = true;
			this.RbGameRevoteRunoff.CheckedChanged += new System.EventHandler(this.RbGameRevoteRunoff_CheckedChanged);
			//
			// NudGameRevoteCount
			//
			this.NudGameRevoteCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 234 is the runoff button's x of 160 plus its width of 71 plus its trailing
			// margin of 3; this box has zero margin, so it starts right there. Vertical centring
			// in the 28-pixel row gives y = 4.
			this.NudGameRevoteCount.Location = new System.Drawing.Point(234, 4);
			this.NudGameRevoteCount.Margin = new System.Windows.Forms.Padding(0);
			// The draw-after count runs from 2 to 5 with no other values. The trailing label makes
			// it read as the vote number at which the result is a draw.
			this.NudGameRevoteCount.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.NudGameRevoteCount.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.NudGameRevoteCount.Name = "NudGameRevoteCount";
			this.NudGameRevoteCount.Size = new System.Drawing.Size(35, 19);
			this.NudGameRevoteCount.TabIndex = 3;
			this.NudGameRevoteCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// The start value equals the minimum of 2. Setting Minimum to 2 would already have
			// moved the value there, so this assignment only states it.
			this.NudGameRevoteCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			//
			// LabelGameRevoteCount
			//
			this.LabelGameRevoteCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameRevoteCount.AutoSize = true;
			// x = 269 is the count box's x of 234 plus its width of 35; y = 8 centres the 12-pixel
			// label in the 28-pixel row.
			this.LabelGameRevoteCount.Location = new System.Drawing.Point(269, 8);
			this.LabelGameRevoteCount.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameRevoteCount.Name = "LabelGameRevoteCount";
			this.LabelGameRevoteCount.Size = new System.Drawing.Size(116, 12);
			this.LabelGameRevoteCount.TabIndex = 4;
			// This label has no handler and serves only as the suffix that completes the sentence
			// begun by the count box.
			this.LabelGameRevoteCount.Text = "回目の投票で引き分け";
			//
			// PanelGameTime
			//
			this.PanelGameTime.AutoSize = true;
			this.PanelGameTime.Controls.Add(this.GbGameTime);
			this.PanelGameTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelGameTime.Location = new System.Drawing.Point(3, 52);
			this.PanelGameTime.Name = "PanelGameTime";
			this.PanelGameTime.Padding = new System.Windows.Forms.Padding(3);
			// Height 148 is the group box's 142 plus 3 pixels of padding on each side.
			this.PanelGameTime.Size = new System.Drawing.Size(560, 148);
			this.PanelGameTime.TabIndex = 1;
			//
			// GbGameTime
			//
			this.GbGameTime.AutoSize = true;
			// The four rows are added meeting, vote, noon, night, so they dock bottom-up: night at
			// y = 15, noon at 46, vote at 77 and meeting at 108. Each step is one 31-pixel row: 15
			// + 31 = 46, 46 + 31 = 77, 77 + 31 = 108.
			this.GbGameTime.Controls.Add(this.FlpGameMeeting);
			this.GbGameTime.Controls.Add(this.FlpGameVote);
			this.GbGameTime.Controls.Add(this.FlpGameNoon);
			this.GbGameTime.Controls.Add(this.FlpGameNight);
			this.GbGameTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GbGameTime.Location = new System.Drawing.Point(3, 3);
			this.GbGameTime.Name = "GbGameTime";
			// Height 142 is the last row's top of 108 plus its height of 31 plus 3 pixels below.
			this.GbGameTime.Size = new System.Drawing.Size(554, 142);
			this.GbGameTime.TabIndex = 0;
			this.GbGameTime.TabStop = false;
			this.GbGameTime.Text = "時間";
			//
			// FlpGameMeeting
			//
			this.FlpGameMeeting.AutoSize = true;
			// The meeting row holds only a duration sub-row, with no per-day reduction or minimum
			// like the night, noon and vote rows.
			this.FlpGameMeeting.Controls.Add(this.FlpGameMeetingTime);
			this.FlpGameMeeting.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameMeeting.Location = new System.Drawing.Point(3, 108);
			this.FlpGameMeeting.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameMeeting.Name = "FlpGameMeeting";
			this.FlpGameMeeting.Padding = new System.Windows.Forms.Padding(3);
			// Height 31 is a 25-pixel sub-row plus the 3-pixel padding above and below.
			this.FlpGameMeeting.Size = new System.Drawing.Size(548, 31);
			this.FlpGameMeeting.TabIndex = 3;
			//
			// FlpGameMeetingTime
			//
			this.FlpGameMeetingTime.AutoSize = true;
			this.FlpGameMeetingTime.Controls.Add(this.LabelGameMeeting);
			this.FlpGameMeetingTime.Controls.Add(this.NudGameMeetingMinute);
			this.FlpGameMeetingTime.Controls.Add(this.LabelGameMeetingMinute);
			this.FlpGameMeetingTime.Controls.Add(this.NudGameMeetingSecond);
			this.FlpGameMeetingTime.Controls.Add(this.LabelGameMeetingSecond);
			this.FlpGameMeetingTime.Location = new System.Drawing.Point(3, 3);
			this.FlpGameMeetingTime.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameMeetingTime.Name = "FlpGameMeetingTime";
			this.FlpGameMeetingTime.Padding = new System.Windows.Forms.Padding(3);
			// Width 152 is 3 + label 42 + minutes box 35 + unit 17 + seconds box 35 + unit 17 + 3.
			this.FlpGameMeetingTime.Size = new System.Drawing.Size(152, 25);
			this.FlpGameMeetingTime.TabIndex = 0;
			//
			// LabelGameMeeting
			//
			this.LabelGameMeeting.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// This label has no AutoSize and a fixed width of 42. The minutes box in every
			// duration row (meeting, vote, noon, night) therefore starts at x = 45, so the four
			// rows line up in one column whatever their label text.
			this.LabelGameMeeting.Location = new System.Drawing.Point(3, 6);
			this.LabelGameMeeting.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameMeeting.Name = "LabelGameMeeting";
			this.LabelGameMeeting.Size = new System.Drawing.Size(42, 12);
			this.LabelGameMeeting.TabIndex = 0;
			this.LabelGameMeeting.Text = "感想戦";
			//
			// NudGameMeetingMinute
			//
			this.NudGameMeetingMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameMeetingMinute.Location = new System.Drawing.Point(45, 3);
			this.NudGameMeetingMinute.Margin = new System.Windows.Forms.Padding(0);
			// The meeting minutes reach 30, while the vote, noon and night minutes stop at 20.
			this.NudGameMeetingMinute.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// The flags word -2147483648 sets only the sign bit with a scale of 0, so this decimal
			// is -1. The box therefore accepts -1 through 30. No Value is set, so it starts at 0,
			// inside that range.
			this.NudGameMeetingMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameMeetingMinute.Name = "NudGameMeetingMinute";
			this.NudGameMeetingMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameMeetingMinute.TabIndex = 1;
			this.NudGameMeetingMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameMeetingMinute
			//
			this.LabelGameMeetingMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameMeetingMinute.AutoSize = true;
			this.LabelGameMeetingMinute.Location = new System.Drawing.Point(80, 6);
			this.LabelGameMeetingMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameMeetingMinute.Name = "LabelGameMeetingMinute";
			this.LabelGameMeetingMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameMeetingMinute.TabIndex = 2;
			this.LabelGameMeetingMinute.Text = "分";
			//
			// NudGameMeetingSecond
			//
			this.NudGameMeetingSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameMeetingSecond.Location = new System.Drawing.Point(97, 3);
			this.NudGameMeetingSecond.Margin = new System.Windows.Forms.Padding(0);
			// The seconds box takes -1 through 60, including 60 itself, and also starts at 0.
			this.NudGameMeetingSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameMeetingSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameMeetingSecond.Name = "NudGameMeetingSecond";
			this.NudGameMeetingSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameMeetingSecond.TabIndex = 3;
			this.NudGameMeetingSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameMeetingSecond
			//
			this.LabelGameMeetingSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameMeetingSecond.AutoSize = true;
			this.LabelGameMeetingSecond.Location = new System.Drawing.Point(132, 6);
			this.LabelGameMeetingSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameMeetingSecond.Name = "LabelGameMeetingSecond";
			this.LabelGameMeetingSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameMeetingSecond.TabIndex = 4;
			this.LabelGameMeetingSecond.Text = "秒";
			//
			// FlpGameVote
			//
			this.FlpGameVote.AutoSize = true;
			// The vote row holds three sub-rows in Add order: duration at x = 3, per-day reduction
			// at 155 and minimum at 295.
			this.FlpGameVote.Controls.Add(this.FlpGameVoteTime);
			this.FlpGameVote.Controls.Add(this.FlpGameVoteMinus);
			this.FlpGameVote.Controls.Add(this.FlpGameVoteMinimum);
			this.FlpGameVote.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameVote.Location = new System.Drawing.Point(3, 77);
			this.FlpGameVote.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameVote.Name = "FlpGameVote";
			this.FlpGameVote.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameVote.Size = new System.Drawing.Size(548, 31);
			this.FlpGameVote.TabIndex = 2;
			//
			// FlpGameVoteTime
			//
			this.FlpGameVoteTime.AutoSize = true;
			this.FlpGameVoteTime.Controls.Add(this.LabelGameVote);
			this.FlpGameVoteTime.Controls.Add(this.NudGameVoteMinute);
			this.FlpGameVoteTime.Controls.Add(this.LabelGameVoteMinute);
			this.FlpGameVoteTime.Controls.Add(this.NudGameVoteSecond);
			this.FlpGameVoteTime.Controls.Add(this.LabelGameVoteSecond);
			this.FlpGameVoteTime.Location = new System.Drawing.Point(3, 3);
			this.FlpGameVoteTime.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameVoteTime.Name = "FlpGameVoteTime";
			this.FlpGameVoteTime.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameVoteTime.Size = new System.Drawing.Size(152, 25);
			this.FlpGameVoteTime.TabIndex = 0;
			//
			// LabelGameVote
			//
			this.LabelGameVote.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVote.Location = new System.Drawing.Point(3, 6);
			this.LabelGameVote.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVote.Name = "LabelGameVote";
			this.LabelGameVote.Size = new System.Drawing.Size(42, 12);
			this.LabelGameVote.TabIndex = 0;
			this.LabelGameVote.Text = "投票";
			//
			// NudGameVoteMinute
			//
			this.NudGameVoteMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameVoteMinute.Location = new System.Drawing.Point(45, 3);
			this.NudGameVoteMinute.Margin = new System.Windows.Forms.Padding(0);
			// The vote minutes box shares the -1 minimum pattern below, giving a range of -1
			// through 20.
			this.NudGameVoteMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.NudGameVoteMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameVoteMinute.Name = "NudGameVoteMinute";
			this.NudGameVoteMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameVoteMinute.TabIndex = 1;
			this.NudGameVoteMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameVoteMinute
			//
			this.LabelGameVoteMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinute.AutoSize = true;
			this.LabelGameVoteMinute.Location = new System.Drawing.Point(80, 6);
			this.LabelGameVoteMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinute.Name = "LabelGameVoteMinute";
			this.LabelGameVoteMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameVoteMinute.TabIndex = 2;
			this.LabelGameVoteMinute.Text = "分";
			//
			// NudGameVoteSecond
			//
			this.NudGameVoteSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameVoteSecond.Location = new System.Drawing.Point(97, 3);
			this.NudGameVoteSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameVoteSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameVoteSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameVoteSecond.Name = "NudGameVoteSecond";
			this.NudGameVoteSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameVoteSecond.TabIndex = 3;
			this.NudGameVoteSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameVoteSecond
			//
			this.LabelGameVoteSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteSecond.AutoSize = true;
			this.LabelGameVoteSecond.Location = new System.Drawing.Point(132, 6);
			this.LabelGameVoteSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteSecond.Name = "LabelGameVoteSecond";
			this.LabelGameVoteSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameVoteSecond.TabIndex = 4;
			this.LabelGameVoteSecond.Text = "秒";
			//
			// FlpGameVoteMinus
			//
			this.FlpGameVoteMinus.AutoSize = true;
			this.FlpGameVoteMinus.Controls.Add(this.LabelGameVoteMinus);
			this.FlpGameVoteMinus.Controls.Add(this.NudGameVoteMinus);
			this.FlpGameVoteMinus.Controls.Add(this.LabelGameVoteMinusSecond);
			// x = 155 is the duration sub-row's x of 3 plus its width of 152.
			this.FlpGameVoteMinus.Location = new System.Drawing.Point(155, 3);
			this.FlpGameVoteMinus.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameVoteMinus.Name = "FlpGameVoteMinus";
			this.FlpGameVoteMinus.Padding = new System.Windows.Forms.Padding(3);
			// Width 140 is 3 + label 82 + spin box 35 + unit 17 + 3.
			this.FlpGameVoteMinus.Size = new System.Drawing.Size(140, 25);
			this.FlpGameVoteMinus.TabIndex = 1;
			//
			// LabelGameVoteMinus
			//
			this.LabelGameVoteMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinus.AutoSize = true;
			this.LabelGameVoteMinus.Location = new System.Drawing.Point(3, 6);
			this.LabelGameVoteMinus.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinus.Name = "LabelGameVoteMinus";
			this.LabelGameVoteMinus.Size = new System.Drawing.Size(82, 12);
			this.LabelGameVoteMinus.TabIndex = 0;
			this.LabelGameVoteMinus.Text = "一日当たり減算";
			//
			// NudGameVoteMinus
			//
			this.NudGameVoteMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 85 is the row padding of 3 plus the 82-pixel reduction label.
			this.NudGameVoteMinus.Location = new System.Drawing.Point(85, 3);
			this.NudGameVoteMinus.Margin = new System.Windows.Forms.Padding(0);
			// Only Maximum is set, so the minimum keeps the control's default of 0. The reduction
			// box holds 0 through 90 and starts at 0.
			this.NudGameVoteMinus.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.NudGameVoteMinus.Name = "NudGameVoteMinus";
			this.NudGameVoteMinus.Size = new System.Drawing.Size(35, 19);
			this.NudGameVoteMinus.TabIndex = 1;
			this.NudGameVoteMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameVoteMinusSecond
			//
			this.LabelGameVoteMinusSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinusSecond.AutoSize = true;
			this.LabelGameVoteMinusSecond.Location = new System.Drawing.Point(120, 6);
			this.LabelGameVoteMinusSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinusSecond.Name = "LabelGameVoteMinusSecond";
			this.LabelGameVoteMinusSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameVoteMinusSecond.TabIndex = 2;
			this.LabelGameVoteMinusSecond.Text = "秒";
			//
			// FlpGameVoteMinimum
			//
			this.FlpGameVoteMinimum.AutoSize = true;
			this.FlpGameVoteMinimum.Controls.Add(this.LabelGameVoteMinimum);
			this.FlpGameVoteMinimum.Controls.Add(this.NudGameVoteMinimumMinute);
			this.FlpGameVoteMinimum.Controls.Add(this.LabelGameVoteMinimumMinute);
			this.FlpGameVoteMinimum.Controls.Add(this.NudGameVoteMinimumSecond);
			this.FlpGameVoteMinimum.Controls.Add(this.LabelGameVoteMinimumSecond);
			// x = 295 is the reduction sub-row's x of 155 plus its width of 140.
			this.FlpGameVoteMinimum.Location = new System.Drawing.Point(295, 3);
			this.FlpGameVoteMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameVoteMinimum.Name = "FlpGameVoteMinimum";
			this.FlpGameVoteMinimum.Padding = new System.Windows.Forms.Padding(3);
			// Width 139 is 3 + label 29 + minutes 35 + unit 17 + seconds 35 + unit 17 + 3.
			this.FlpGameVoteMinimum.Size = new System.Drawing.Size(139, 25);
			this.FlpGameVoteMinimum.TabIndex = 2;
			//
			// LabelGameVoteMinimum
			//
			this.LabelGameVoteMinimum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinimum.AutoSize = true;
			this.LabelGameVoteMinimum.Location = new System.Drawing.Point(3, 6);
			this.LabelGameVoteMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinimum.Name = "LabelGameVoteMinimum";
			this.LabelGameVoteMinimum.Size = new System.Drawing.Size(29, 12);
			this.LabelGameVoteMinimum.TabIndex = 0;
			this.LabelGameVoteMinimum.Text = "最短";
			//
			// NudGameVoteMinimumMinute
			//
			this.NudGameVoteMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 32 is the row padding of 3 plus the 29-pixel label. This minimum-time column
			// starts 13 pixels further left than the duration column because its label is
			// auto-sized, not fixed.
			this.NudGameVoteMinimumMinute.Location = new System.Drawing.Point(32, 3);
			this.NudGameVoteMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameVoteMinimumMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			// Like the duration boxes, the minimum-minutes box holds -1 through 20 and starts at
			// 0.
			this.NudGameVoteMinimumMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameVoteMinimumMinute.Name = "NudGameVoteMinimumMinute";
			this.NudGameVoteMinimumMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameVoteMinimumMinute.TabIndex = 1;
			this.NudGameVoteMinimumMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameVoteMinimumMinute
			//
			this.LabelGameVoteMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinimumMinute.AutoSize = true;
			this.LabelGameVoteMinimumMinute.Location = new System.Drawing.Point(67, 6);
			this.LabelGameVoteMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinimumMinute.Name = "LabelGameVoteMinimumMinute";
			this.LabelGameVoteMinimumMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameVoteMinimumMinute.TabIndex = 2;
			this.LabelGameVoteMinimumMinute.Text = "分";
			//
			// NudGameVoteMinimumSecond
			//
			this.NudGameVoteMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameVoteMinimumSecond.Location = new System.Drawing.Point(84, 3);
			this.NudGameVoteMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameVoteMinimumSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameVoteMinimumSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameVoteMinimumSecond.Name = "NudGameVoteMinimumSecond";
			this.NudGameVoteMinimumSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameVoteMinimumSecond.TabIndex = 3;
			this.NudGameVoteMinimumSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameVoteMinimumSecond
			//
			this.LabelGameVoteMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameVoteMinimumSecond.AutoSize = true;
			this.LabelGameVoteMinimumSecond.Location = new System.Drawing.Point(119, 6);
			this.LabelGameVoteMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameVoteMinimumSecond.Name = "LabelGameVoteMinimumSecond";
			this.LabelGameVoteMinimumSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameVoteMinimumSecond.TabIndex = 4;
			this.LabelGameVoteMinimumSecond.Text = "秒";
			//
			// FlpGameNoon
			//
			this.FlpGameNoon.AutoSize = true;
			// The noon row repeats the vote row's three sub-rows with the same widths and x
			// offsets, so the columns line up vertically across rows. Changing one row's geometry
			// alone breaks that alignment.
			this.FlpGameNoon.Controls.Add(this.FlpGameNoonTime);
			this.FlpGameNoon.Controls.Add(this.FlpGameNoonMinus);
			this.FlpGameNoon.Controls.Add(this.FlpGameNoonMinimum);
			this.FlpGameNoon.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameNoon.Location = new System.Drawing.Point(3, 46);
			this.FlpGameNoon.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNoon.Name = "FlpGameNoon";
			this.FlpGameNoon.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNoon.Size = new System.Drawing.Size(548, 31);
			this.FlpGameNoon.TabIndex = 1;
			//
			// FlpGameNoonTime
			//
			this.FlpGameNoonTime.AutoSize = true;
			this.FlpGameNoonTime.Controls.Add(this.LabelGameNoon);
			this.FlpGameNoonTime.Controls.Add(this.NudGameNoonMinute);
			this.FlpGameNoonTime.Controls.Add(this.LabelGameNoonMinute);
			this.FlpGameNoonTime.Controls.Add(this.NudGameNoonSecond);
			this.FlpGameNoonTime.Controls.Add(this.LabelGameNoonSecond);
			this.FlpGameNoonTime.Location = new System.Drawing.Point(3, 3);
			this.FlpGameNoonTime.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNoonTime.Name = "FlpGameNoonTime";
			this.FlpGameNoonTime.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNoonTime.Size = new System.Drawing.Size(152, 25);
			this.FlpGameNoonTime.TabIndex = 0;
			//
			// LabelGameNoon
			//
			this.LabelGameNoon.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoon.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNoon.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoon.Name = "LabelGameNoon";
			this.LabelGameNoon.Size = new System.Drawing.Size(42, 12);
			this.LabelGameNoon.TabIndex = 0;
			this.LabelGameNoon.Text = "昼";
			//
			// NudGameNoonMinute
			//
			this.NudGameNoonMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNoonMinute.Location = new System.Drawing.Point(45, 3);
			this.NudGameNoonMinute.Margin = new System.Windows.Forms.Padding(0);
			// The noon minutes range matches the vote and night rows: a maximum of 20, with the -1
			// minimum set next.
			this.NudGameNoonMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.NudGameNoonMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNoonMinute.Name = "NudGameNoonMinute";
			this.NudGameNoonMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameNoonMinute.TabIndex = 1;
			this.NudGameNoonMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNoonMinute
			//
			this.LabelGameNoonMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinute.AutoSize = true;
			this.LabelGameNoonMinute.Location = new System.Drawing.Point(80, 6);
			this.LabelGameNoonMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinute.Name = "LabelGameNoonMinute";
			this.LabelGameNoonMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNoonMinute.TabIndex = 2;
			this.LabelGameNoonMinute.Text = "分";
			//
			// NudGameNoonSecond
			//
			this.NudGameNoonSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNoonSecond.Location = new System.Drawing.Point(97, 3);
			this.NudGameNoonSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameNoonSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameNoonSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNoonSecond.Name = "NudGameNoonSecond";
			this.NudGameNoonSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameNoonSecond.TabIndex = 3;
			this.NudGameNoonSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNoonSecond
			//
			this.LabelGameNoonSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonSecond.AutoSize = true;
			this.LabelGameNoonSecond.Location = new System.Drawing.Point(132, 6);
			this.LabelGameNoonSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonSecond.Name = "LabelGameNoonSecond";
			this.LabelGameNoonSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNoonSecond.TabIndex = 4;
			this.LabelGameNoonSecond.Text = "秒";
			//
			// FlpGameNoonMinus
			//
			this.FlpGameNoonMinus.AutoSize = true;
			this.FlpGameNoonMinus.Controls.Add(this.LabelGameNoonMinus);
			this.FlpGameNoonMinus.Controls.Add(this.NudGameNoonMinus);
			this.FlpGameNoonMinus.Controls.Add(this.LabelGameNoonMinusSecond);
			this.FlpGameNoonMinus.Location = new System.Drawing.Point(155, 3);
			this.FlpGameNoonMinus.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNoonMinus.Name = "FlpGameNoonMinus";
			this.FlpGameNoonMinus.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNoonMinus.Size = new System.Drawing.Size(140, 25);
			this.FlpGameNoonMinus.TabIndex = 1;
			//
			// LabelGameNoonMinus
			//
			this.LabelGameNoonMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinus.AutoSize = true;
			this.LabelGameNoonMinus.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNoonMinus.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinus.Name = "LabelGameNoonMinus";
			this.LabelGameNoonMinus.Size = new System.Drawing.Size(82, 12);
			this.LabelGameNoonMinus.TabIndex = 0;
			this.LabelGameNoonMinus.Text = "一日当たり減算";
			//
			// NudGameNoonMinus
			//
			this.NudGameNoonMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNoonMinus.Location = new System.Drawing.Point(85, 3);
			this.NudGameNoonMinus.Margin = new System.Windows.Forms.Padding(0);
			// The noon reduction uses the same 0..90 range as the vote and night reductions and
			// keeps the default minimum of 0.
			this.NudGameNoonMinus.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.NudGameNoonMinus.Name = "NudGameNoonMinus";
			this.NudGameNoonMinus.Size = new System.Drawing.Size(35, 19);
			this.NudGameNoonMinus.TabIndex = 1;
			this.NudGameNoonMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNoonMinusSecond
			//
			this.LabelGameNoonMinusSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinusSecond.AutoSize = true;
			this.LabelGameNoonMinusSecond.Location = new System.Drawing.Point(120, 6);
			this.LabelGameNoonMinusSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinusSecond.Name = "LabelGameNoonMinusSecond";
			this.LabelGameNoonMinusSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNoonMinusSecond.TabIndex = 2;
			this.LabelGameNoonMinusSecond.Text = "秒";
			//
			// FlpGameNoonMinimum
			//
			this.FlpGameNoonMinimum.AutoSize = true;
			this.FlpGameNoonMinimum.Controls.Add(this.LabelGameNoonMinimum);
			this.FlpGameNoonMinimum.Controls.Add(this.NudGameNoonMinimumMinute);
			this.FlpGameNoonMinimum.Controls.Add(this.LabelGameNoonMinimumMinute);
			this.FlpGameNoonMinimum.Controls.Add(this.NudGameNoonMinimumSecond);
			this.FlpGameNoonMinimum.Controls.Add(this.LabelGameNoonMinimumSecond);
			this.FlpGameNoonMinimum.Location = new System.Drawing.Point(295, 3);
			this.FlpGameNoonMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNoonMinimum.Name = "FlpGameNoonMinimum";
			this.FlpGameNoonMinimum.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNoonMinimum.Size = new System.Drawing.Size(139, 25);
			this.FlpGameNoonMinimum.TabIndex = 2;
			//
			// LabelGameNoonMinimum
			//
			this.LabelGameNoonMinimum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinimum.AutoSize = true;
			this.LabelGameNoonMinimum.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNoonMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinimum.Name = "LabelGameNoonMinimum";
			this.LabelGameNoonMinimum.Size = new System.Drawing.Size(29, 12);
			this.LabelGameNoonMinimum.TabIndex = 0;
			this.LabelGameNoonMinimum.Text = "最短";
			//
			// NudGameNoonMinimumMinute
			//
			this.NudGameNoonMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNoonMinimumMinute.Location = new System.Drawing.Point(32, 3);
			this.NudGameNoonMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			// Minimum noon minutes: -1 through 20, starting at 0, mirroring the vote and night
			// minimum boxes.
			this.NudGameNoonMinimumMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.NudGameNoonMinimumMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNoonMinimumMinute.Name = "NudGameNoonMinimumMinute";
			this.NudGameNoonMinimumMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameNoonMinimumMinute.TabIndex = 1;
			this.NudGameNoonMinimumMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNoonMinimumMinute
			//
			this.LabelGameNoonMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinimumMinute.AutoSize = true;
			this.LabelGameNoonMinimumMinute.Location = new System.Drawing.Point(67, 6);
			this.LabelGameNoonMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinimumMinute.Name = "LabelGameNoonMinimumMinute";
			this.LabelGameNoonMinimumMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNoonMinimumMinute.TabIndex = 2;
			this.LabelGameNoonMinimumMinute.Text = "分";
			//
			// NudGameNoonMinimumSecond
			//
			this.NudGameNoonMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNoonMinimumSecond.Location = new System.Drawing.Point(84, 3);
			this.NudGameNoonMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameNoonMinimumSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameNoonMinimumSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNoonMinimumSecond.Name = "NudGameNoonMinimumSecond";
			this.NudGameNoonMinimumSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameNoonMinimumSecond.TabIndex = 3;
			this.NudGameNoonMinimumSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNoonMinimumSecond
			//
			this.LabelGameNoonMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNoonMinimumSecond.AutoSize = true;
			this.LabelGameNoonMinimumSecond.Location = new System.Drawing.Point(119, 6);
			this.LabelGameNoonMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNoonMinimumSecond.Name = "LabelGameNoonMinimumSecond";
			this.LabelGameNoonMinimumSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNoonMinimumSecond.TabIndex = 4;
			this.LabelGameNoonMinimumSecond.Text = "秒";
			//
			// FlpGameNight
			//
			this.FlpGameNight.AutoSize = true;
			// The night row was added to GbGameTime last, so it docks first and sits at the top of
			// the time group.
			this.FlpGameNight.Controls.Add(this.FlpGameNightTime);
			this.FlpGameNight.Controls.Add(this.FlpGameNightMinus);
			this.FlpGameNight.Controls.Add(this.FlpGameNightMinimum);
			this.FlpGameNight.Dock = System.Windows.Forms.DockStyle.Top;
			// y = 15 leaves room for the group box caption above the first docked row; the other
			// group boxes on this page put their first row at the same y.
			this.FlpGameNight.Location = new System.Drawing.Point(3, 15);
			this.FlpGameNight.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNight.Name = "FlpGameNight";
			this.FlpGameNight.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNight.Size = new System.Drawing.Size(548, 31);
			this.FlpGameNight.TabIndex = 0;
			//
			// FlpGameNightTime
			//
			this.FlpGameNightTime.AutoSize = true;
			this.FlpGameNightTime.Controls.Add(this.LabelGameNight);
			this.FlpGameNightTime.Controls.Add(this.NudGameNightMinute);
			this.FlpGameNightTime.Controls.Add(this.LabelGameNightMinute);
			this.FlpGameNightTime.Controls.Add(this.NudGameNightSecond);
			this.FlpGameNightTime.Controls.Add(this.LabelGameNightSecond);
			this.FlpGameNightTime.Location = new System.Drawing.Point(3, 3);
			this.FlpGameNightTime.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNightTime.Name = "FlpGameNightTime";
			this.FlpGameNightTime.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNightTime.Size = new System.Drawing.Size(152, 25);
			this.FlpGameNightTime.TabIndex = 0;
			//
			// LabelGameNight
			//
			this.LabelGameNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNight.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNight.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNight.Name = "LabelGameNight";
			this.LabelGameNight.Size = new System.Drawing.Size(42, 12);
			this.LabelGameNight.TabIndex = 0;
			this.LabelGameNight.Text = "夜";
			//
			// NudGameNightMinute
			//
			this.NudGameNightMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNightMinute.Location = new System.Drawing.Point(45, 3);
			this.NudGameNightMinute.Margin = new System.Windows.Forms.Padding(0);
			// The night minutes range mirrors noon and vote: up to 20, with the -1 minimum that
			// follows.
			this.NudGameNightMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.NudGameNightMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNightMinute.Name = "NudGameNightMinute";
			this.NudGameNightMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameNightMinute.TabIndex = 1;
			this.NudGameNightMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNightMinute
			//
			this.LabelGameNightMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinute.AutoSize = true;
			this.LabelGameNightMinute.Location = new System.Drawing.Point(80, 6);
			this.LabelGameNightMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinute.Name = "LabelGameNightMinute";
			this.LabelGameNightMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNightMinute.TabIndex = 2;
			this.LabelGameNightMinute.Text = "分";
			//
			// NudGameNightSecond
			//
			this.NudGameNightSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNightSecond.Location = new System.Drawing.Point(97, 3);
			this.NudGameNightSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameNightSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameNightSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNightSecond.Name = "NudGameNightSecond";
			this.NudGameNightSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameNightSecond.TabIndex = 3;
			this.NudGameNightSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNightSecond
			//
			this.LabelGameNightSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightSecond.AutoSize = true;
			this.LabelGameNightSecond.Location = new System.Drawing.Point(132, 6);
			this.LabelGameNightSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightSecond.Name = "LabelGameNightSecond";
			this.LabelGameNightSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNightSecond.TabIndex = 4;
			this.LabelGameNightSecond.Text = "秒";
			//
			// FlpGameNightMinus
			//
			this.FlpGameNightMinus.AutoSize = true;
			this.FlpGameNightMinus.Controls.Add(this.LabelGameNightMinus);
			this.FlpGameNightMinus.Controls.Add(this.NudGameNightMinus);
			this.FlpGameNightMinus.Controls.Add(this.LabelGameNightMinusSecond);
			this.FlpGameNightMinus.Location = new System.Drawing.Point(155, 3);
			this.FlpGameNightMinus.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNightMinus.Name = "FlpGameNightMinus";
			this.FlpGameNightMinus.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNightMinus.Size = new System.Drawing.Size(140, 25);
			this.FlpGameNightMinus.TabIndex = 1;
			//
			// LabelGameNightMinus
			//
			this.LabelGameNightMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinus.AutoSize = true;
			this.LabelGameNightMinus.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNightMinus.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinus.Name = "LabelGameNightMinus";
			this.LabelGameNightMinus.Size = new System.Drawing.Size(82, 12);
			this.LabelGameNightMinus.TabIndex = 0;
			this.LabelGameNightMinus.Text = "一日当たり減算";
			//
			// NudGameNightMinus
			//
			this.NudGameNightMinus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNightMinus.Location = new System.Drawing.Point(85, 3);
			this.NudGameNightMinus.Margin = new System.Windows.Forms.Padding(0);
			// The night reduction box holds 0 through 90; with no Minimum set, it cannot go
			// negative, unlike the duration boxes.
			this.NudGameNightMinus.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.NudGameNightMinus.Name = "NudGameNightMinus";
			this.NudGameNightMinus.Size = new System.Drawing.Size(35, 19);
			this.NudGameNightMinus.TabIndex = 1;
			this.NudGameNightMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNightMinusSecond
			//
			this.LabelGameNightMinusSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinusSecond.AutoSize = true;
			this.LabelGameNightMinusSecond.Location = new System.Drawing.Point(120, 6);
			this.LabelGameNightMinusSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinusSecond.Name = "LabelGameNightMinusSecond";
			this.LabelGameNightMinusSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNightMinusSecond.TabIndex = 2;
			this.LabelGameNightMinusSecond.Text = "秒";
			//
			// FlpGameNightMinimum
			//
			this.FlpGameNightMinimum.AutoSize = true;
			// The night minimum sub-row has the same five controls in the same order as the noon
			// and vote minimum sub-rows.
			this.FlpGameNightMinimum.Controls.Add(this.LabelGameNightMinimum);
			this.FlpGameNightMinimum.Controls.Add(this.NudGameNightMinimumMinute);
			this.FlpGameNightMinimum.Controls.Add(this.LabelGameNightMinimumMinute);
			this.FlpGameNightMinimum.Controls.Add(this.NudGameNightMinimumSecond);
			this.FlpGameNightMinimum.Controls.Add(this.LabelGameNightMinimumSecond);
			this.FlpGameNightMinimum.Location = new System.Drawing.Point(295, 3);
			this.FlpGameNightMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameNightMinimum.Name = "FlpGameNightMinimum";
			this.FlpGameNightMinimum.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameNightMinimum.Size = new System.Drawing.Size(139, 25);
			this.FlpGameNightMinimum.TabIndex = 2;
			//
			// LabelGameNightMinimum
			//
			this.LabelGameNightMinimum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinimum.AutoSize = true;
			this.LabelGameNightMinimum.Location = new System.Drawing.Point(3, 6);
			this.LabelGameNightMinimum.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinimum.Name = "LabelGameNightMinimum";
			this.LabelGameNightMinimum.Size = new System.Drawing.Size(29, 12);
			this.LabelGameNightMinimum.TabIndex = 0;
			this.LabelGameNightMinimum.Text = "最短";
			//
			// NudGameNightMinimumMinute
			//
			this.NudGameNightMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNightMinimumMinute.Location = new System.Drawing.Point(32, 3);
			this.NudGameNightMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			// Minimum night minutes hold -1 through 20 and start at 0, like their noon and vote
			// counterparts.
			this.NudGameNightMinimumMinute.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.NudGameNightMinimumMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNightMinimumMinute.Name = "NudGameNightMinimumMinute";
			this.NudGameNightMinimumMinute.Size = new System.Drawing.Size(35, 19);
			this.NudGameNightMinimumMinute.TabIndex = 1;
			this.NudGameNightMinimumMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNightMinimumMinute
			//
			this.LabelGameNightMinimumMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinimumMinute.AutoSize = true;
			this.LabelGameNightMinimumMinute.Location = new System.Drawing.Point(67, 6);
			this.LabelGameNightMinimumMinute.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinimumMinute.Name = "LabelGameNightMinimumMinute";
			this.LabelGameNightMinimumMinute.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNightMinimumMinute.TabIndex = 2;
			this.LabelGameNightMinimumMinute.Text = "分";
			//
			// NudGameNightMinimumSecond
			//
			this.NudGameNightMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameNightMinimumSecond.Location = new System.Drawing.Point(84, 3);
			this.NudGameNightMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.NudGameNightMinimumSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.NudGameNightMinimumSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.NudGameNightMinimumSecond.Name = "NudGameNightMinimumSecond";
			this.NudGameNightMinimumSecond.Size = new System.Drawing.Size(35, 19);
			this.NudGameNightMinimumSecond.TabIndex = 3;
			this.NudGameNightMinimumSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameNightMinimumSecond
			//
			this.LabelGameNightMinimumSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameNightMinimumSecond.AutoSize = true;
			this.LabelGameNightMinimumSecond.Location = new System.Drawing.Point(119, 6);
			this.LabelGameNightMinimumSecond.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameNightMinimumSecond.Name = "LabelGameNightMinimumSecond";
			this.LabelGameNightMinimumSecond.Size = new System.Drawing.Size(17, 12);
			this.LabelGameNightMinimumSecond.TabIndex = 4;
			this.LabelGameNightMinimumSecond.Text = "秒";
			//
			// FlpGameDefault
			//
			this.FlpGameDefault.AutoSize = true;
			// Because this panel flows right to left, the button added first sits at the right
			// edge and the label added second sits to its left.
			this.FlpGameDefault.Controls.Add(this.ButtonGameDefault);
			this.FlpGameDefault.Controls.Add(this.LabelGame);
			this.FlpGameDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FlpGameDefault.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			// y = 364 is the page's 396-pixel height minus 3 pixels of bottom padding minus this
			// row's 29-pixel height.
			this.FlpGameDefault.Location = new System.Drawing.Point(3, 364);
			this.FlpGameDefault.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameDefault.Name = "FlpGameDefault";
			this.FlpGameDefault.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameDefault.Size = new System.Drawing.Size(560, 29);
			this.FlpGameDefault.TabIndex = 3;
			//
			// ButtonGameDefault
			//
			this.ButtonGameDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// x = 479 with a 75-pixel width puts the button's right edge at 554, inside the row's
			// right padding.
			this.ButtonGameDefault.Location = new System.Drawing.Point(479, 3);
			this.ButtonGameDefault.Margin = new System.Windows.Forms.Padding(0);
			this.ButtonGameDefault.Name = "ButtonGameDefault";
			this.ButtonGameDefault.Size = new System.Drawing.Size(75, 23);
			this.ButtonGameDefault.TabIndex = 0;
			this.ButtonGameDefault.Text = "標準設定";
			this.ButtonGameDefault.UseVisualStyleBackColor = true;
			// The default-settings button's only wiring here is its Click handler; nothing else in
			// this method refers to it.
			this.ButtonGameDefault.Click += new System.EventHandler(this.ButtonGameDefault_Click);
			//
			// LabelGame
			//
			this.LabelGame.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGame.AutoSize = true;
			// The label is red, sits beside the default button and starts hidden; nothing in this
			// method makes it visible.
			this.LabelGame.ForeColor = System.Drawing.Color.Red;
			// x = 313 comes from the right-to-left flow: 479 minus the label's default 3-pixel
			// margin minus its 163-pixel width. Unlike most labels here, this one keeps the
			// default margin, which leaves the gap before the button.
			this.LabelGame.Location = new System.Drawing.Point(313, 8);
			this.LabelGame.Name = "LabelGame";
			this.LabelGame.Size = new System.Drawing.Size(163, 12);
			this.LabelGame.TabIndex = 1;
			this.LabelGame.Text = "ゲーム中は設定変更ができません";
			this.LabelGame.Visible = false;
			//
			// PanelGameDay
			//
			this.PanelGameDay.AutoSize = true;
			this.PanelGameDay.Controls.Add(this.GbGameDay);
			this.PanelGameDay.Dock = System.Windows.Forms.DockStyle.Top;
			// y = 3 is the top of the page's client area, because this panel was added last and
			// docks first.
			this.PanelGameDay.Location = new System.Drawing.Point(3, 3);
			this.PanelGameDay.Name = "PanelGameDay";
			this.PanelGameDay.Padding = new System.Windows.Forms.Padding(3);
			// Height 49 is the group box's 43 plus 3 pixels of padding on each side; the next
			// panel starts at 3 + 49 = 52.
			this.PanelGameDay.Size = new System.Drawing.Size(560, 49);
			this.PanelGameDay.TabIndex = 0;
			//
			// GbGameDay
			//
			this.GbGameDay.AutoSize = true;
			this.GbGameDay.Controls.Add(this.FlpGameDay);
			this.GbGameDay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GbGameDay.Location = new System.Drawing.Point(3, 3);
			this.GbGameDay.Name = "GbGameDay";
			this.GbGameDay.Size = new System.Drawing.Size(554, 43);
			this.GbGameDay.TabIndex = 0;
			this.GbGameDay.TabStop = false;
			this.GbGameDay.Text = "ゲーム開始日";
			//
			// FlpGameDay
			//
			this.FlpGameDay.AutoSize = true;
			// The spin box comes before its suffix label, so the number reads first and the day
			// text follows it.
			this.FlpGameDay.Controls.Add(this.NudGameStartDay);
			this.FlpGameDay.Controls.Add(this.LabelGameDaySuffix);
			this.FlpGameDay.Dock = System.Windows.Forms.DockStyle.Top;
			this.FlpGameDay.Location = new System.Drawing.Point(3, 15);
			this.FlpGameDay.Margin = new System.Windows.Forms.Padding(0);
			this.FlpGameDay.Name = "FlpGameDay";
			this.FlpGameDay.Padding = new System.Windows.Forms.Padding(3);
			this.FlpGameDay.Size = new System.Drawing.Size(548, 25);
			this.FlpGameDay.TabIndex = 0;
			//
			// NudGameStartDay
			//
			this.NudGameStartDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NudGameStartDay.Location = new System.Drawing.Point(3, 3);
			this.NudGameStartDay.Margin = new System.Windows.Forms.Padding(0);
			// No Minimum is set, so the range runs from the default of 0 up to this 1.
			this.NudGameStartDay.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// No Value is set, so the start day begins at 0, the lower end of the range.
			this.NudGameStartDay.Name = "NudGameStartDay";
			this.NudGameStartDay.Size = new System.Drawing.Size(35, 19);
			this.NudGameStartDay.TabIndex = 0;
			this.NudGameStartDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// LabelGameDaySuffix
			//
			this.LabelGameDaySuffix.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelGameDaySuffix.AutoSize = true;
			// x = 38 is the row padding of 3 plus the 35-pixel spin box.
			this.LabelGameDaySuffix.Location = new System.Drawing.Point(38, 6);
			this.LabelGameDaySuffix.Margin = new System.Windows.Forms.Padding(0);
			this.LabelGameDaySuffix.Name = "LabelGameDaySuffix";
			this.LabelGameDaySuffix.Size = new System.Drawing.Size(94, 12);
			this.LabelGameDaySuffix.TabIndex = 1;
			this.LabelGameDaySuffix.Text = "日目夜からスタート";
			//
			// TpView
			//
			this.TpView.Controls.Add(this.FlpViewDefault);
			this.TpView.Controls.Add(this.PanelViewTimer);
			this.TpView.Controls.Add(this.PanelViewLog);
			this.TpView.Controls.Add(this.PanelViewPlayer);
			this.TpView.Location = new System.Drawing.Point(4, 22);
			this.TpView.Name = "TpView";
			// The same 3-pixel padding as the game page gives the docked panels a width of 560.
			this.TpView.Padding = new System.Windows.Forms.Padding(3);
			this.TpView.Size = new System.Drawing.Size(566, 396);
			this.TpView.TabIndex = 3;
			this.TpView.Text = "表示";
			this.TpView.UseVisualStyleBackColor = true;
			//
			// FlpViewDefault
			//
			this.FlpViewDefault.AutoSize = true;
			this.FlpViewDefault.Controls.Add(this.ButtonViewDefault);
			this.FlpViewDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
			// As on the game page, the right-to-left flow pins the default button to the right
			// edge.
			this.FlpViewDefault.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			// y = 364 repeats the game page figure: 396 − 3 − 29.
			this.FlpViewDefault.Location = new System.Drawing.Point(3, 364);
			this.FlpViewDefault.Margin = new System.Windows.Forms.Padding(0);
			this.FlpViewDefault.Name = "FlpViewDefault";
			this.FlpViewDefault.Padding = new System.Windows.Forms.Padding(3);
			this.FlpViewDefault.Size = new System.Drawing.Size(560, 29);
			this.FlpViewDefault.TabIndex = 3;
			//
			// ButtonViewDefault
			//
			this.ButtonViewDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
			// Same position and size as the game page's default button, so both pages put it in
			// the same spot.
			this.ButtonViewDefault.Location = new System.Drawing.Point(479, 3);
			this.ButtonViewDefault.Margin = new System.Windows.Forms.Padding(0);
			this.ButtonViewDefault.Name = "ButtonViewDefault";
			this.ButtonViewDefault.Size = new System.Drawing.Size(75, 23);
			this.ButtonViewDefault.TabIndex = 0;
			this.ButtonViewDefault.Text = "標準設定";
			this.ButtonViewDefault.UseVisualStyleBackColor = true;
			// The view page's default button has its own Click handler, separate from the game
			// page's.
			this.ButtonViewDefault.Click += new System.EventHandler(this.ButtonViewDefault_Click);
			//
			// PanelViewTimer
			//
			this.PanelViewTimer.AutoSize = true;
			this.PanelViewTimer.Controls.Add(this.GbViewTimer);
			this.PanelViewTimer.Dock = System.Windows.Forms.DockStyle.Top;
			// y = 138 is where the timer panel starts after the player and log panels above it; it
			// is the lowest of the three top-docked panels.
			this.PanelViewTimer.Location = new System.Drawing.Point(3, 138);
			this.PanelViewTimer.Name = "PanelViewTimer";
			this.PanelViewTimer.Padding = new System.Windows.Forms.Padding(3);
			// Height 82 is the group box's 76 plus 3 pixels of padding on each side.
			this.PanelViewTimer.Size = new System.Drawing.Size(560, 82);
			this.PanelViewTimer.TabIndex = 2;
			//
			// GbViewTimer
			//
			this.GbViewTimer.AutoSize = true;
			// FlpViewTimer2 is added before FlpViewTimer1, so Timer1 docks first and appears above
			// Timer2 in the group.
			this.GbViewTimer.Controls.Add(this.FlpViewTimer2);
			this.GbViewTimer.Controls.Add(this.FlpViewTimer1);
			this.GbViewTimer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GbViewTimer.Location = new System.Drawing.Point(3, 3);
			this.GbViewTimer.Name = "GbViewTimer";
			this.GbViewTimer.Size = new System.Drawing.Size(554, 76);
			this.GbViewTimer.TabIndex = 0;
			this.GbViewTimer.TabStop = false;
			this.GbViewTimer.Text = "タイマー";
			//
			// FlpViewTimer2
			//
			this.FlpViewTimer2.AutoSize = true;
			// Within the second timer row, Add order puts the night label first and the back
			// button after it, left to right.
			this.FlpViewTimer2.Controls.Add(this.LabelViewTimerNight);
			this.FlpViewTimer2.Controls.Add(this.ButtonViewTimerNightBack);
		}
    }
}
