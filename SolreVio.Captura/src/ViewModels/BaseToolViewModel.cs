/*
 * Base Stylet screen for tool view models; it adds no state or behaviour of its own.
 */
using Stylet;

namespace SolreVio.Captura.ViewModels
{
	public class BaseToolViewModel : Screen
    {
        public BaseToolViewModel()
		{
		}
	}
}
