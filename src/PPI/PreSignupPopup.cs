using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalraRex.PPI
{
    /// <summary>
    /// One sign-up invitation of the pre-signup rotation: the brand header over the background
    /// image, a title and a line of text. A click anywhere on it starts the sign-up.
    /// </summary>
    public partial class PreSignupPopup : AbstractTrayPopup
    {
        public PreSignupPopup( string link, Image background, string title, string text ) : base( link )
        {
            InitializeComponent();
            BackgroundImage = background;
            ClientSize = background.Size;
            titleLabel.Text = title;
            textLabel.Text = text;
            signupLabel.Text = GetText.L._( "Sign Up Now" );
            foreach( Control c in Controls )
            {
                c.Click += ( s, e ) => click();
            }
            autoPosition();
        }
    }
}
