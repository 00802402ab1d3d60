using System;
using System.Collections;

namespace ModelSolver
 {

  /// <summary>
  /// A def work item. It evaluates a list of math items and stores the result popped from MathStack
  /// into a named variable.
  /// </summary>
  public class Work_Def : Work_Base
    {
     string Name;
     Var_Base Var = null;
     ArrayList Maths;

     string Element;
     string Parent;
     string Math;

     public Work_Def()
       {
        Element = "def ... /def";
       }

     /*
      *   AddName()
      */

     public void AddName(string NameArg)
       {
        Name = NameArg;
       }

     /*
      *   AddMaths
      */

     public void AddMaths(ArrayList MathsArg)
       {
        Maths = MathsArg;
       }


     /*
      *   AddParent
      */

     public void AddParent(string ParentArg)
       {
        Parent = ParentArg;
       }


     /*
      *  AddMath
      */

     public void AddMath(string MathArg)
       {
        Math = MathArg;
       }


     /*
      *   Calc()
      */

     public override void Calc(RunData RD)
       {
	RD.Element = Element;

	// The variable is looked up by name only on the first Calc. It is then cached and marked
	// defined.
	if (Var == null)
	  {
	   RD.Variable = Name;
	   Var = Var_Base_RunTime.Get(RD);
           Var.IsDefined = true;
	  }

	// Parent and Math are set on RD before the math items run, so those items see this element's
	// context.
	RD.Parent = Parent;
	RD.Math = Math;

	// Math items run in list order. The value they leave on MathStack is popped below as the
	// result.
	foreach (Math_Base Item in Maths)
          {
	   Item.Calc(RD);
          }

        // Output the value

	Var.Val = MathStack.Pop(RD);

        RD.Refresh();

       }


    }

 }
