/*
 * Answers controller requests about implicit equations. The roster request sends every equation's
 * name in list order. The data requests turn an index or a name into one equation and write its
 * state as readable text for IPC_Out_ImplicitData.
 */
using System;
using System.Collections;

namespace ModelSolver
 {
  public class Implicit_Requests
    {
     public static void RequestRoster()
       {
        foreach (Eq_ImplicitEq Item in Eq_ImplicitEq.GetList())
          {
	   IPC_Out_ImplicitRoster.Make(Item.Name);
          }

        IPC_Out_ImplicitRoster.Send();
       }


     public static void RequestData(int Index)
       {
        // An index outside the list throws, and Msg_Parser.Call then reports a failed request.
        RequestData((Eq_ImplicitEq) Eq_ImplicitEq.GetList()[Index]);
       }


     /// <summary>
     /// Only the first implicit with a matching name is sent. An unknown name sends nothing.
     /// </summary>
     public static void RequestData(string Name)
       {
	foreach (Eq_ImplicitEq Item in Eq_ImplicitEq.GetList())
          {
	   // The comparison is exact and case-sensitive.
	   if (Item.Name == Name) 
             {
	      RequestData(Item);
              break;
             }
           }
       }


     public static void RequestData(Eq_ImplicitEq Item)
       {
	// Lines end with Environment.NewLine, and a blank line follows the type, the read-only flag
	// and the error limit.
	string nl = Environment.NewLine;
	string Data = "";

	Data += "Name : " + Item.Name + nl;
	Data += "Type : " + Item.Type + nl + nl;
	Data += "Current Value : " + Real.GetImage(Item.Val) + nl;
	Data += "Initial Value : " + Real.GetImage(Item.IC) + nl;
	Data += "Is Defined? " + Item.IsDefined.ToString() + nl;
	Data += "Can Change Value? " + Item.CanChangeValue.ToString() + nl;
	Data += "Is Read Only? " + Item.IsReadOnly.ToString() + nl + nl;
	Data += "End : " + Item.End.Name + nl;
	Data += "Current Value : " + Real.GetImage(Item.End.Val) + nl;
	Data += "Error Limit : " + Real.GetImage(Item.ErrorLim) + nl + nl;

	// A numeric bound wins; failing that the SearchMin or SearchMax name is shown; with neither,
	// no Min or Max line is written.
	if (Item.MinDefined) Data += "Min : " + Real.GetImage(Item.Min) + nl;
	else if (Item.SearchMinDefined) Data += "Min : " + Item.SearchMin.Name + nl;
	if (Item.MaxDefined) Data += "Max : " + Real.GetImage(Item.Max) + nl;
	else if (Item.SearchMaxDefined) Data += "Max : " + Item.SearchMax.Name + nl;

	Data += "Total Tries : " + Item.TotalTries.ToString() + nl;
	Data += "Total Hits : " + Item.TotalHits.ToString() + nl;

        IPC_Out_ImplicitData.Make(Data);
       }
    }
 }
