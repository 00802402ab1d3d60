/*
 * A panel docked to the left edge of its form and 200 pixels wide. Docking left stretches it to
 * the form's height, so the zero height given in Size does not stay.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class PanelLeft : Panel
{
public PanelLeft(Form ParentArg)
	{
	Parent = ParentArg;
	Size = new Size (200,0);
	Dock = DockStyle.Left;
	}//EndConstructor
}//EndClass

//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================
}//EndNamespace
