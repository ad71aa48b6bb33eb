using System.Windows.Forms;

namespace LangFlash
{
    /// <summary>Window that flashes the input language.</summary>
    public class FormFlash : Form
    {
    }
}
