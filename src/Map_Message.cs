/*
 * Turns a finished map into text and hands it to IPC_Out_Map. The text holds the id, task and
 * block name, then one point element per sample with its x and y.
 */
using System;
using System.Text;
namespace ModelSolver {
public class Map_Message {
	//--------------------------------------------------------------------------
	public static void Make(Map_Data MD) {
		StringBuilder SB = new StringBuilder(10000);
		string CR = Environment.NewLine;
		
		string OpenMap = "<map>" + CR;
		// The close tag ends with two newlines, which leaves a blank line after each map.
		string CloseMap = "</map>" + CR + CR;
		
		string OpenId = "<id>";
		string CloseId = "</id>" + CR;
		
		string OpenTask = "<task>";
		string CloseTask = "</task>" + CR;
			
		string OpenBlock = "<block>";
		string CloseBlock = "</block>" + CR;
		
		string OpenPoint = "<point>";
		string ClosePoint = "</point>" + CR;
		
		string OpenX = "<x>";
		string CloseX = "</x>";
			
		string OpenY = "<y>";
		string CloseY = "</y>";
		
		//----------------------------------------------------------------------
		SB.Append(OpenMap);
		SB.Append(OpenId + MD.ID + CloseId);
		SB.Append(OpenTask + MD.Task + CloseTask);
		SB.Append(OpenBlock + MD.BlockName + CloseBlock);
 		foreach(Map_Point MP in MD.Points) {
			SB.Append(OpenPoint);
			// Real.GetImage formats each coordinate. The x and y elements share one line, and only
			// the point's closing tag ends that line.
			SB.Append(OpenX + Real.GetImage(MP.X) + CloseX);
			SB.Append(OpenY + Real.GetImage(MP.Y) + CloseY);
			SB.Append(ClosePoint);
		}
		SB.Append(CloseMap);
		IPC_Out_Map.Make(SB.ToString());
	}
//------------------------------------------------------------------------------
} }
