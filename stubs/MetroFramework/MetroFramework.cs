// Stands in for MetroFramework (the MetroModernUI NuGet package), which isn't available
// from any registry here. It holds only the members this project calls:
//   - MetroForm: a Form whose theme (its StyleManager's, when set, else its own Theme)
//     sets its colours (Dark: background 17,17,17 with white text; Light: the reverse),
//     that draws its Text as a title when DisplayHeader is true, and whose size is fixed
//     when Resizable is false.
//   - MetroStyleManager / MetroStyleExtender components, the enums, and MetroLabel.
// Style, BorderStyle, ShadowType and the style extender only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Black, Silver }

    public enum MetroThemeStyle { Light, Dark }
}

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        private MetroThemeStyle theme = MetroThemeStyle.Light;
        private ContainerControl owner;

        public MetroStyleManager() { }

        public MetroStyleManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>Raised when Theme changes; a MetroForm using this manager re-applies its colours.</summary>
        internal event EventHandler Changed;

        /// <summary>The form styled by this manager; a MetroForm owner takes this manager as its StyleManager.</summary>
        public ContainerControl Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                var form = value as Forms.MetroForm;
                if (form != null) form.StyleManager = this;
            }
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme
        {
            get { return theme; }
            set { theme = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public void BeginInit() { }

        public void EndInit() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class MetroStyleExtender : Component
    {
        public MetroStyleExtender() { }

        public MetroStyleExtender(IContainer container) : this() { container?.Add(this); }
    }
}

namespace MetroFramework.Forms
{
    using MetroFramework.Components;

    public enum MetroFormBorderStyle { None, FixedSingle }

    public enum MetroFormShadowType { None, AeroShadow }

    /// <summary>
    /// Keeps Form's own border and only paints the title, unlike MetroFramework's MetroForm, which
    /// has no system border and draws its own frame.
    /// </summary>
    public class MetroForm : Form
    {
        private static readonly Color Dark = Color.FromArgb(17, 17, 17);
        private MetroStyleManager styleManager;
        private MetroThemeStyle theme = MetroThemeStyle.Light;
        private bool displayHeader = true, resizable = true;
        private Size lockedSize; // the size kept while Resizable is false (set once loaded)

        public MetroForm() { ApplyTheme(); }

        public MetroStyleManager StyleManager
        {
            get { return styleManager; }
            set
            {
                if (styleManager == value) return;
                if (styleManager != null) styleManager.Changed -= OnStyleManagerChanged;
                styleManager = value;
                if (styleManager != null) styleManager.Changed += OnStyleManagerChanged;
                ApplyTheme();
            }
        }

        /// <summary>
        /// Only held here; MetroFramework's MetroForm takes its accent colour from Style.
        /// </summary>
        public MetroColorStyle Style { get; set; }

        /// <summary>The form's own theme; a StyleManager's Theme takes precedence when one is set.</summary>
        [DefaultValue(MetroThemeStyle.Light)]
        public MetroThemeStyle Theme
        {
            get { return theme; }
            set { theme = value; ApplyTheme(); }
        }

        /// <summary>Held only (Form's own border is FormBorderStyle).</summary>
        public MetroFormBorderStyle BorderStyle { get; set; }

        public MetroFormShadowType ShadowType { get; set; }

        /// <summary>Draws the form's Text as a title across the top of the client area.</summary>
        [DefaultValue(true)]
        public bool DisplayHeader
        {
            get { return displayHeader; }
            set { displayHeader = value; Invalidate(); }
        }

        /// <summary>False fixes the size: a fixed border, MinimumSize = MaximumSize = Size once loaded (the window
        /// manager's size hints), and any later size change is undone.</summary>
        [DefaultValue(true)]
        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                if (!value) FormBorderStyle = FormBorderStyle.FixedSingle;
                else if (FormBorderStyle == FormBorderStyle.FixedSingle) FormBorderStyle = FormBorderStyle.Sizable;
                LockSize();
            }
        }

        private void OnStyleManagerChanged(object sender, EventArgs e) { ApplyTheme(); }

        private void ApplyTheme()
        {
            bool dark = (styleManager != null ? styleManager.Theme : theme) == MetroThemeStyle.Dark;
            BackColor = dark ? Dark : Color.White;
            ForeColor = dark ? Color.White : Dark;
            Invalidate(true);
        }

        private void LockSize()
        {
            if (!IsHandleCreated) return; // done again in OnLoad, once the designer has set the size
            lockedSize = resizable ? Size.Empty : Size;
            MaximumSize = MinimumSize = lockedSize;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Mono doesn't clamp to MaximumSize, and X clients can resize a window without a window manager.
            if (!lockedSize.IsEmpty && Size != lockedSize && WindowState == FormWindowState.Normal) Size = lockedSize;
        }

        protected override void OnLoad(EventArgs e)
        {
            ApplyTheme();
            base.OnLoad(e);
            LockSize();
        }

        private bool shownRaised;

        // .NET raises Shown once; Mono raises it on every Show(), so a Shown handler that hides and shows the form again
        // (frmPrincipal's does) would recurse for ever.
        protected override void OnShown(EventArgs e)
        {
            if (shownRaised) return;
            shownRaised = true;
            base.OnShown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!displayHeader || string.IsNullOrEmpty(Text)) return;
            using (var font = new Font("Segoe UI Light", 24f, FontStyle.Regular, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(20, 20, ClientSize.Width - 40, 40),
                    ForeColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace MetroFramework.Controls
{
    /// <summary>A Label; with no colours of its own it shows its parent form's theme colours.</summary>
    public class MetroLabel : Label { }
}
