using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// TextBox qui affiche un texte d'aide grisé (CueText) tant qu'il est vide et sans le focus.
    /// The cue is a child label, so Text stays what the user typed, and no native call is needed.
    /// </summary>
    public class CueTextBox : TextBox
    {
        private readonly Label _cue = new Label();

        public CueTextBox()
        {
            _cue.ForeColor = SystemColors.GrayText;
            _cue.BackColor = SystemColors.Window;
            _cue.Dock = DockStyle.Fill;
            _cue.Cursor = Cursors.IBeam;
            _cue.MouseDown += delegate { Focus(); };
            Controls.Add(_cue);
        }

        /// <summary>Texte d'aide affiché quand la zone est vide</summary>
        public string CueText
        {
            get { return _cue.Text; }
            set { _cue.Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            updateCue();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            updateCue();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            updateCue();
        }

        private void updateCue()
        {
            _cue.Visible = Text.Length == 0 && !Focused;
        }
    }
}
