/*
 * Turns a RunData record into a runreport block. Each of its thirteen fields is wrapped in its own
 * tag and followed by CRLF. The pieces are joined in a fixed order inside runreport tags and
 * queued in the outbox.
 */
using System;


namespace ModelSolver
{
public class IPC_Out_RunReport
{
static string nl="\r\n";
public IPC_Out_RunReport(){}
/// <summary>
/// Field values are concatenated as they stand, so a null field yields an empty element rather than
/// an exception.
/// </summary>
public static void Make(RunData RD)
{
string App,Topic,Filename,Directory,Block,Element,Parent,Math,Variable,Value,Error,ErrorNo,Comment,Report;

string OB="<application>";
string CB="</application>"+nl;
App=OB+RD.Application+CB;

OB="<topic>";
CB="</topic>"+nl;
Topic=OB+RD.Topic+CB;

OB="<filename>";
CB="</filename>"+nl;
Filename=OB+RD.FileName+CB;

OB="<directory>";
CB="</directory>"+nl;
Directory=OB+RD.Directory+CB;

OB="<block>";
CB="</block>"+nl;
Block=OB+RD.Block+CB;

OB="<element>";
CB="</element>"+nl;
Element=OB+RD.Element+CB;

OB="<parent>";
CB="</parent>"+nl;
Parent=OB+RD.Parent+CB;

OB="<math>";
CB="</math>"+nl;
Math=OB+RD.Math+CB;

OB="<variable>";
CB="</variable>"+nl;
Variable=OB+RD.Variable+CB;

OB="<value>";
CB="</value>"+nl;
Value=OB+RD.Value+CB;

OB="<error>";
CB="</error>"+nl;
Error=OB+RD.Error+CB;

OB="<errorno>";
CB="</errorno>"+nl;
ErrorNo=OB+RD.ErrorNo+CB;

OB="<comment>";
CB="</comment>"+nl;
Comment=OB+RD.Comment+CB;

OB="<runreport>"+nl;
CB="</runreport>"+nl;
// The order of this concatenation sets the order of the child tags in the message. The opening
// runreport tag sits on its own line.
Report=OB+App+Topic+Filename+Directory+Block+Element+Parent+Math+Variable+Value+Error+ErrorNo+Comment+CB;

 IPC_OutBox.AddContent(Report);
} // Make
} // IPC_Out_RunReport
} // ModelSolver
