/*
 * Builds the Messages tab page: it sets the tab caption and passes itself to the constructors of
 * an inbox view and an outbox view.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	//################################################################
	//##
	//##		Advanced_Messages
	//##
	//################################################################
	public class Advanced_Messages : TabPage
	{
		public Advanced_Messages()
		{
			Text = " Messages ";
			new Advanced_Msg_InBox(this);
			new Advanced_Msg_OutBox(this);
		}
	}
}
