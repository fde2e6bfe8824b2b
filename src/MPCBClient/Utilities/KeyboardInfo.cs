using System.Windows.Forms;

namespace MPCBClient.Utilities
{
    public struct KeyStateInfo
    {
        private readonly bool _isPressed;

        public KeyStateInfo( bool isPressed )
        {
            _isPressed = isPressed;
        }

        public bool IsPressed
        {
            get { return _isPressed; }
        }
    }

    /// <summary>
    /// Whether a modifier key or mouse button is held now, read from Control.ModifierKeys and
    /// Control.MouseButtons.
    /// </summary>
    public static class KeyboardInfo
    {
        /// <summary>
        /// Only Control, Shift, Alt and three mouse buttons are recognised. Left and right variants
        /// are not told apart, so LShiftKey reports true when either Shift is held. Any other key,
        /// letters included, reports not pressed.
        /// </summary>
        public static KeyStateInfo GetKeyState( Keys key )
        {
            // Both states are read once, so the result reflects a single moment.
            Keys modifiers = Control.ModifierKeys;
            MouseButtons buttons = Control.MouseButtons;
            bool pressed;
            switch( key )
            {
                // Keys.Control is a modifier flag, not a key code. It is still accepted here
                // alongside the key codes.
                case Keys.ControlKey: case Keys.LControlKey: case Keys.RControlKey: case Keys.Control:
                    pressed = ( modifiers & Keys.Control ) != 0; break;
                case Keys.ShiftKey: case Keys.LShiftKey: case Keys.RShiftKey: case Keys.Shift:
                    pressed = ( modifiers & Keys.Shift ) != 0; break;
                case Keys.Menu: case Keys.LMenu: case Keys.RMenu: case Keys.Alt:
                    pressed = ( modifiers & Keys.Alt ) != 0; break;
                case Keys.LButton: pressed = ( buttons & MouseButtons.Left ) != 0; break;
                case Keys.RButton: pressed = ( buttons & MouseButtons.Right ) != 0; break;
                case Keys.MButton: pressed = ( buttons & MouseButtons.Middle ) != 0; break;
                default: pressed = false; break;
            }
            return new KeyStateInfo( pressed );
        }
    }
}
