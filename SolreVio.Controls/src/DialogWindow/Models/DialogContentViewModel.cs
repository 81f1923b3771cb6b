/*
 * Empty view model for DialogContentView; it holds no state or behaviour.
 */
namespace SolreVio.Controls.DialogWindow.Models
{
    public class DialogContentViewModel
    {
        public DialogContentViewModel()
        {
        }
    }
}
