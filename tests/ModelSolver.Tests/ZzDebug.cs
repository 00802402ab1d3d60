using System;
using Xunit;
using Xunit.Abstractions;
namespace ModelSolver.Tests {
public class ZzDebug {
 ITestOutputHelper O; public ZzDebug(ITestOutputHelper o){O=o;}
 [Fact] public void Dbg() {
  string M = "<model><structure><name>S</name><equations><diffeq><name>E</name><integralname>y</integralname><initialval>1</initialval><dervname>dy</dervname><errorlim>0.0001</errorlim></diffeq></equations><definitions><block><name>D</name><def><name>dy</name><val>- y</val></def></block></definitions></structure><math><dervs>S.D</dervs></math></model>";
  O.WriteLine(Solver.Load(M));
  O.WriteLine(Solver.Send("<solverin><restart/><requestvaluebyname>S.y</requestvaluebyname><requestvaluebyname>S.dy</requestvaluebyname><requestvarroster/></solverin>"));
  O.WriteLine(Solver.Send("<solverin><gofor><solutionint>0.1</solutionint><displayint>0.1</displayint></gofor><requestvaluebyname>S.y</requestvaluebyname><requestvaluebyname>S.dy</requestvaluebyname><requestvaluebyname>System.Dx</requestvaluebyname></solverin>"));
  O.WriteLine(Solver.Send("<solverin><requestvaluebyname>S.y</requestvaluebyname><requestvaluebyname>S.dy</requestvaluebyname><requestvaluebyname>System.Dx</requestvaluebyname><requestvaluebyname>System.X</requestvaluebyname></solverin>"));
 }}}
