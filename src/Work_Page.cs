/*
 * Queues a page with PageManager each time Calc runs, using the page name set by AddPage; RD is
 * not read.
 */
using System.Collections;

namespace ModelSolver
{
//======================================================================================
//Work_Page
//
//======================================================================================

public class Work_Page : Work_Base
{
string Page;
//....................................................................................
public Work_Page()
	{
	}//EndConstructor
//....................................................................................
public void AddPage(string PageArg)
	{
	Page = PageArg;
	}//EndAddPage
//....................................................................................
public override void Calc(RunData RD)
	{
	// Called on every Calc, so the page is queued each time this work runs, not just once.
	PageManager.Queue(Page);
	}//EndPageCalc
//....................................................................................

}//End Class
}//end namespace
