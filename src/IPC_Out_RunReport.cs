using System;


namespace ModelSolver
{
public class IPC_Out_RunReport
{
static string nl="\r\n";
public IPC_Out_RunReport(){}
/// <summary>
/// Builds a run report with one child element per RunData field and queues it for the display.
/// Field values are inserted without escaping.
/// </summary>
public static void Make(RunData RD)
{
string A,B,C,D,E,F,G,H,I,J,K,L,M,P;

string OB="<application>";
string CB="</application>"+nl;
A=OB+RD.Application+CB;

OB="<topic>";
CB="</topic>"+nl;
B=OB+RD.Topic+CB;

OB="<filename>";
CB="</filename>"+nl;
C=OB+RD.FileName+CB;

OB="<directory>";
CB="</directory>"+nl;
D=OB+RD.Directory+CB;

OB="<block>";
CB="</block>"+nl;
E=OB+RD.Block+CB;

OB="<element>";
CB="</element>"+nl;
F=OB+RD.Element+CB;

OB="<parent>";
CB="</parent>"+nl;
G=OB+RD.Parent+CB;

OB="<math>";
CB="</math>"+nl;
H=OB+RD.Math+CB;

OB="<variable>";
CB="</variable>"+nl;
I=OB+RD.Variable+CB;

OB="<value>";
CB="</value>"+nl;
J=OB+RD.Value+CB;

OB="<error>";
CB="</error>"+nl;
K=OB+RD.Error+CB;

OB="<errorno>";
CB="</errorno>"+nl;
L=OB+RD.ErrorNo+CB;

OB="<comment>";
CB="</comment>"+nl;
M=OB+RD.Comment+CB;

OB="<runreport>"+nl;
CB="</runreport>"+nl;
P=OB+A+B+C+D+E+F+G+H+I+J+K+L+M+CB;

 IPC_OutBox.AddContent(P);
} // Make
} // IPC_Out_RunReport
} // ModelSolver
