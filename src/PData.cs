/*
 * Carries parser state for one piece of input, such as the current element's name, text and file
 * position. It also serves as the exception the parser throws, with Subject, No, Error and Comment
 * describing the failure. Each instance gets a serial ID from a static counter.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;


namespace ModelSolver
{
	//======================================================================================
	// PData
	// 
	//======================================================================================


	//---------------------------------------------------------------------------------------

	public class PData : Exception
	{
	/// <summary>
	/// Shared across all instances, so the first PData made after Reset gets ID 1 and the next gets
	/// 2.
	/// </summary>
	public static int Count = 0;
	
	public string Name;
	public string Attr;
	public string Content;
	public string Stack;
	public string Error;
	public string Comment;
	public File File;
	public string PathName = "";
	public File AuxFile;
	public Var Var;
	public Var AuxVar;
	public string Subject;
	public string FileContent;
	public int PosInFile;
	public int Next;
	public int ElementMarker;
	public int FileTagCount;
	public int No;
	public bool Done;
	public bool EndOfFile;
	public string AuxContent;
	public string Target;
	public int ID;
	public string[] Tokens;
	public int TokenCount;
	public STag SchemaRoot;
	public string Application;
	public string Activity;
	public string Token;
	public string Math;
	public string[] MathTokens;
	public int MathIndex;
	public int MathMaxIndex;


//.......................................................................................
// Constructor
//.......................................................................................
	public PData()
	{
	Count++;
	ID = Count;
	FileContent = null;
	PosInFile = -1;
	Done = false;
	PathName = "";
	
	// Fresh File and Var objects, so callers can fill their fields without creating them first.
	File = new File();
	AuxFile = new File();
	Var = new Var();
	AuxVar = new Var();
	Token = "N/A";
	Math = "N/A";
	
	// The constructor reuses PrepForElement's reset, so a new instance starts like one prepared
	// for its next element.
	PrepForElement();
	}
//.......................................................................................
public void PrepForElement()
	{
	Subject = null;
	EndOfFile = false;
	}
//.......................................................................................
// Reset
//.......................................................................................
public static void Reset()
	{
	Count = 0;
	}
	}//EndClass

//---------------------------------------------------------------------------------------
}//EndNamespace
