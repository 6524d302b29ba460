/*
 * Windows Forms form whose constructor builds its controls through InitializeComponent.
 */
namespace fstaff_gui
{
    using System.Windows.Forms;
    
    public partial class CoverFrmBase : Form
    {
        public CoverFrmBase()
        {
            this.InitializeComponent();
        }
    }
}
