/*
 * A WinForms label that places itself: each constructor sets the parent, text, automatic sizing
 * and top-left position in one call. Setting Parent adds the label to that form's or panel's
 * controls, so no separate Controls.Add is needed. The two constructors differ only in parent
 * type.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class Note : Label
{

public Note(Form ParentArg, int LeftArg, int TopArg, string TextArg)
	{
	Parent = ParentArg;
	Text = TextArg;
	AutoSize = true;
	Location = new Point (LeftArg, TopArg);
	}//EndConstructor
//............................................................................................
public Note(Panel ParentArg, int LeftArg, int TopArg, string TextArg)
	{
	Parent = ParentArg;
	Text = TextArg;
	AutoSize = true;
	Location = new Point (LeftArg,TopArg);
	}//EndConstructor

}//EndClass

//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================
}//EndNamespace
