/*
 * Keeps the stack of open schema tags while parsing, in a fixed array of 32 slots shared through
 * static fields. InstallRoot sets the root and arms GetSide to return it once; after that, GetSide
 * answers from the top of the stack. Push, Pop and GetSide throw a PData with a parsing error
 * number on overflow, underflow or an empty stack.
 */
using System;
using System.Text;

namespace ModelSolver
{
//**************************************************************************************
public class PTagStack
{
private static STag Root;
private static bool FirstTime;
private static int MAXINDEX = 31;
private static STag[] Stack = new STag[MAXINDEX + 1];
/// <summary>
/// -1 means empty; otherwise Index is the slot of the top tag.
/// </summary>
private static int Index = -1;

//======================================================================================
// InstallRoot
//
//======================================================================================
public static void InstallRoot(STag RootArg)
	{
	Root = RootArg;
	Root.Init();
	FirstTime = true;
	}//EndInstallRoot

//======================================================================================
// Push
// **
//======================================================================================
public static void Push(STag TagArg)
	{
	// 32 tags fit in slots 0 to 31, so the 33rd push throws error 10510.
	if (Index == MAXINDEX)
		{
		PData PD = new PData();
		PD.Subject = "Parsing Error";
		PD.No = 10510;
		PD.Error = "Parser tag stack overflow";
		PD.Comment = "The parser tag stack overflowed during parsing. A possible cause is that child elements are nested to deeply.";
		throw PD;
		}

	Index++;
	Stack[Index] = TagArg;
	}//EndPush

//======================================================================================
// Pop
// 
//======================================================================================
public static STag Pop()
	{
	if (Index == -1)
		{
		PData PD = new PData();
		PD.Subject = "Parsing Error";
		PD.No = 10520;
		PD.Error = "Parser tag stack underflow";
		PD.Comment = "The parser tag stack was popped when it was empty.";
		throw PD;
		}
	// Decrements first, then returns the slot just vacated, which held the old top; the slot is
	// not cleared.
	Index--;
	return Stack[Index + 1];
	}//EndPop
	

//======================================================================================
//get side
//
//======================================================================================
public static STag GetSide()
	{
	// Only the first call after InstallRoot returns Root, even if tags were pushed in the
	// meantime; Reset does not re-arm this.
	if (FirstTime)
		{
		FirstTime = false;
		return Root;
		}
	else
		{
		if (Index == -1)
			{
			PData PD = new PData();
			PD.Subject = "Parsing Error";
			PD.No = 10530;
			PD.Error = "Parser get tag error";
			PD.Comment = "A tag was requested from the parser tag stack when it was empty.";
			throw PD;
			}
		// Later calls give the Side of the top tag, not the tag itself.
		return Stack[Index].Side;
		}//endif FirstTime
	}//EndGetSide
//======================================================================================
// IsEmpty
//
//======================================================================================
public static bool IsEmpty()
	{
	if (Index == -1)
		{
		return true;
		}
	else
		{
		return false;
		}
	}//EndIsEmpty

//--------------------------------------------------------------------------------------
public static void Reset()
	{
	Index = -1;
	}//EndReset

//--------------------------------------------------------------------------------------
public static bool IsRoot()
	{
	// True only when exactly one tag is on the stack.
	if (Index == 0)
		{
		return true;
		}
	else
		{
		return false;
		}
	}//EndIsRoot

//======================================================================================
// GetImage
//
//======================================================================================
public static void GetImage(PData PD)
	{
	if (Index == -1)
		{
		PD.Stack = "Is empty.";
		}
	else 
		{
		int i = Index;
		StringBuilder SB = new StringBuilder();
		i = Index;
		// Names are listed from the top of the stack down, one per CRLF-terminated line.
		while (i >= 0)
			{
			SB.Append(Stack[i].Name + "\r\n");
			i--;
			}
		PD.Stack = SB.ToString(); //for debugging
		}
	}//EndGetImage


}//EndClass

}//EndNamespace
