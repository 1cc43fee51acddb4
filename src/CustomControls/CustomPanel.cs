using System.Windows.Forms;

namespace FreeScheduleMaker.CustomControls
{
    public class CustomPanel : Panel
    {
    }
}
