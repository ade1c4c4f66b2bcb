// Stand-in for the DotNetBar Wizard and WizardPage: a header (page title, description and image),
// the selected page, and a footer with Help, Back, Next, Finish and Cancel buttons. Back/Next raise
// WizardPage.NextButtonClick and Wizard.WizardPageChanging (cancelable, NewPage settable) before
// the page changes; Finish, Cancel and Help raise their events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public delegate void WizardCancelPageChangeEventHandler(object sender, WizardCancelPageChangeEventArgs e);

	public class WizardCancelPageChangeEventArgs : CancelEventArgs
	{
		public WizardCancelPageChangeEventArgs(WizardPage newPage, WizardPage oldPage, eWizardPageChangeSource pageChangeSource)
		{
			NewPage = newPage; OldPage = oldPage; PageChangeSource = pageChangeSource;
		}
		public WizardPage NewPage { get; set; }
		public WizardPage OldPage { get; private set; }
		public eWizardPageChangeSource PageChangeSource { get; private set; }
	}

	public class WizardPage : Panel
	{
		private eWizardButtonState back, cancel, finish;

		public bool AntiAlias { get; set; }
		public Image PageHeaderImage { get; set; }
		public string PageTitle { get; set; }
		public string PageDescription { get; set; }
		public ElementStyle Style { get; } = new ElementStyle();
		public ElementStyle StyleMouseDown { get; } = new ElementStyle();
		public ElementStyle StyleMouseOver { get; } = new ElementStyle();

		public eWizardButtonState BackButtonEnabled { get { return back; } set { back = value; Changed(); } }
		public eWizardButtonState CancelButtonEnabled { get { return cancel; } set { cancel = value; Changed(); } }
		public eWizardButtonState FinishButtonEnabled { get { return finish; } set { finish = value; Changed(); } }

		public event CancelEventHandler NextButtonClick;

		internal bool RaiseNextButtonClick()
		{
			CancelEventArgs e = new CancelEventArgs();
			if (NextButtonClick != null) NextButtonClick(this, e);
			return !e.Cancel;
		}
		private void Changed() { Wizard w = Parent as Wizard; if (w != null) w.UpdateButtons(); }
	}

	public class WizardPageCollection : IEnumerable
	{
		private readonly List<WizardPage> list = new List<WizardPage>();
		private readonly Wizard owner;

		internal WizardPageCollection(Wizard owner) { this.owner = owner; }

		internal int Count { get { return list.Count; } }
		internal WizardPage this[int index] { get { return list[index]; } }
		internal int IndexOf(WizardPage page) { return list.IndexOf(page); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		public void AddRange(WizardPage[] pages)
		{
			foreach (WizardPage p in pages)
			{
				list.Add(p);
				owner.Controls.Add(p);
			}
			if (owner.SelectedPage == null && list.Count > 0) owner.SelectedPage = list[0];
			else owner.UpdateButtons();
		}
	}

	public class Wizard : Control
	{
		private readonly Button btnHelp = new Button(), btnBack = new Button(), btnNext = new Button(), btnFinish = new Button(), btnCancel = new Button();
		private WizardPage selectedPage;
		private int headerHeight = 60;
		private Font headerCaptionFont;
		private bool headerDescriptionVisible = true;

		public Wizard()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			WizardPages = new WizardPageCollection(this);
			btnHelp.Text = "Help"; btnBack.Text = "< Back"; btnNext.Text = "Next >"; btnFinish.Text = "Finish"; btnCancel.Text = "Cancel";
			foreach (Button b in new[] { btnHelp, btnBack, btnNext, btnFinish, btnCancel })
			{
				b.Size = new Size(75, 23);
				b.UseVisualStyleBackColor = true;
				Controls.Add(b);
			}
			btnBack.Click += (s, e) => Navigate(eWizardPageChangeSource.BackButton);
			btnNext.Click += (s, e) => NavigateNext();
			btnFinish.Click += (s, e) => { if (FinishButtonClick != null) FinishButtonClick(this, new CancelEventArgs()); };
			btnHelp.Click += (s, e) => { if (HelpButtonClick != null) HelpButtonClick(this, new CancelEventArgs()); };
			btnCancel.Click += (s, e) => CancelClicked();
		}

		/// <summary>
		/// ButtonStyle, FooterStyle, HeaderStyle and LicenseKey are only stored, and OnPaint draws
		/// the header and footer in system colours, while DotNetBar's Wizard paints them from
		/// HeaderStyle and FooterStyle.
		/// </summary>
		public eWizardStyle ButtonStyle { get; set; }
		public ElementStyle FooterStyle { get; } = new ElementStyle();
		public ElementStyle HeaderStyle { get; } = new ElementStyle();
		public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
		public int HeaderTitleIndent { get; set; }
		public string LicenseKey { get; set; }
		public WizardPageCollection WizardPages { get; private set; }

		public int FinishButtonTabIndex { get { return btnFinish.TabIndex; } set { btnFinish.TabIndex = value; } }
		public Font HeaderCaptionFont { get { return headerCaptionFont; } set { headerCaptionFont = value; Invalidate(); } }
		public bool HeaderDescriptionVisible { get { return headerDescriptionVisible; } set { headerDescriptionVisible = value; Invalidate(); } }
		public int HeaderHeight { get { return headerHeight; } set { headerHeight = value; PerformLayout(); Invalidate(); } }

		public event CancelEventHandler CancelButtonClick;
		public event CancelEventHandler FinishButtonClick;
		public event CancelEventHandler HelpButtonClick;
		public event WizardCancelPageChangeEventHandler WizardPageChanging;

		public WizardPage SelectedPage
		{
			get { return selectedPage; }
			set
			{
				selectedPage = value;
				foreach (WizardPage p in WizardPages) p.Visible = p == value;
				UpdateButtons();
				PerformLayout();
				Invalidate();
			}
		}

		public void NavigateNext() { Navigate(eWizardPageChangeSource.NextButton); }

		private void Navigate(eWizardPageChangeSource source)
		{
			if (selectedPage == null) return;
			// Only Next asks the page first, through NextButtonClick; going back raises no page
			// event in this stub, although DotNetBar's WizardPage also has a BackButtonClick
			// event.
			if (source == eWizardPageChangeSource.NextButton && !selectedPage.RaiseNextButtonClick()) return;
			int i = WizardPages.IndexOf(selectedPage) + (source == eWizardPageChangeSource.NextButton ? 1 : -1);
			if (i < 0 || i >= WizardPages.Count) return;
			WizardCancelPageChangeEventArgs e = new WizardCancelPageChangeEventArgs(WizardPages[i], selectedPage, source);
			if (WizardPageChanging != null) WizardPageChanging(this, e);
			if (e.Cancel || e.NewPage == null) return;
			SelectedPage = e.NewPage;
		}

		// Without a CancelButtonClick handler, Cancel closes the form the wizard is on.
		private void CancelClicked()
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CancelButtonClick != null) { CancelButtonClick(this, e); return; }
			Form f = FindForm();
			if (f != null) { f.DialogResult = DialogResult.Cancel; f.Close(); }
		}

		private static bool State(eWizardButtonState s, bool auto) { return s == eWizardButtonState.Auto ? auto : s == eWizardButtonState.True; }

		internal void UpdateButtons()
		{
			int i = selectedPage == null ? -1 : WizardPages.IndexOf(selectedPage);
			bool last = i == WizardPages.Count - 1;
			btnBack.Enabled = selectedPage != null && State(selectedPage.BackButtonEnabled, i > 0);
			btnNext.Enabled = selectedPage != null && !last;
			btnFinish.Enabled = selectedPage != null && State(selectedPage.FinishButtonEnabled, last);
			btnCancel.Enabled = selectedPage == null || State(selectedPage.CancelButtonEnabled, true);
			btnHelp.Visible = HelpButtonClick != null;
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); PerformLayout(); }
		// The size may be set while layout is suspended (ApplyResources) and ResumeLayout(false) drops the pending layout.
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PerformLayout(); }
		protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }

		protected override void OnLayout(LayoutEventArgs levent)
		{
			const int footer = 46;
			Rectangle r = ClientRectangle;
			Rectangle pageArea = Rectangle.FromLTRB(r.X, r.Y + headerHeight, r.Right, r.Bottom - footer);
			foreach (WizardPage p in WizardPages) p.Bounds = pageArea;
			int y = r.Bottom - footer + (footer - btnNext.Height) / 2, x = r.Right - 10;
			foreach (Button b in new[] { btnCancel, btnFinish, btnNext, btnBack })
			{
				x -= b.Width;
				b.Location = new Point(x, y);
				x -= b == btnFinish || b == btnBack ? 4 : 10;
			}
			btnHelp.Location = new Point(r.X + 10, y);
			btnHelp.Visible = HelpButtonClick != null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle header = new Rectangle(0, 0, Width, headerHeight);
			e.Graphics.FillRectangle(SystemBrushes.Window, header);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, headerHeight - 1, Width, headerHeight - 1);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 46, Width, Height - 46);
			if (selectedPage == null) return;
			Image img = selectedPage.PageHeaderImage;
			int textLeft = 10, textRight = Width - 10;
			if (img != null)
			{
				int iy = (headerHeight - img.Height) / 2;
				if (HeaderImageAlignment == eWizardTitleImageAlignment.Left) { e.Graphics.DrawImage(img, 8, iy, img.Width, img.Height); textLeft = 8 + img.Width + 8; }
				else { e.Graphics.DrawImage(img, Width - 8 - img.Width, iy, img.Width, img.Height); textRight = Width - 16 - img.Width; }
			}
			if (HeaderTitleIndent > textLeft) textLeft = HeaderTitleIndent;
			Font caption = headerCaptionFont ?? Font;
			string title = LabelX.StripMarkup(selectedPage.PageTitle ?? selectedPage.Text);
			string desc = headerDescriptionVisible ? LabelX.StripMarkup(selectedPage.PageDescription) : "";
			int titleHeight = caption.Height + 4;
			Rectangle tr = new Rectangle(textLeft, desc.Length > 0 ? 8 : 0, Math.Max(textRight - textLeft, 1), desc.Length > 0 ? titleHeight : headerHeight);
			TextRenderer.DrawText(e.Graphics, title, caption, tr, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			if (desc.Length > 0)
				TextRenderer.DrawText(e.Graphics, desc, Font, Rectangle.FromLTRB(textLeft + 8, tr.Bottom, textRight, headerHeight - 4), ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
		}
	}
}
