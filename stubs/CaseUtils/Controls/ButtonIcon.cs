// Stand-in for CaseUtils' ButtonIcon control (the CaseUtils library is not served by any registry):
// the add-in's windows use it as a plain WPF button with Content, Click, Margin and Width.
using System.Windows.Controls;

namespace Case.CaseUtils.Controls
{
	public class ButtonIcon : Button
	{
	}
}
