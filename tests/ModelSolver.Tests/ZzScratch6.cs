using Xunit;
namespace ModelSolver.Tests {
public class ZzScratch6 {
  [Fact] public void Dump() {
    System.Reflection.FieldInfo F = typeof(MessageTests).GetField("Model", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Static);
    string M = (string)F.GetValue(null);
    string All = Solver.Load(M);
    All += "=====\n" + Solver.Send("<solverin><restart/><requestparmroster/><requestintegralroster/><requestimplicitroster/><requestcurveroster/><getvariableindex>System.X</getvariableindex></solverin>");
    All += "=====\n" + Solver.Send(System.IO.File.ReadAllText("/tmp/msg6.xml"));
    System.IO.File.WriteAllText("/tmp/dump6.txt", All);
  }
}}
