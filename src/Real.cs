/*
 * Holds the numeric codes and display names for true, false and the special states, and maps a
 * value to its name.
 */
namespace ModelSolver
{
public class Real
{
public Real(){}
public static double TrueVal=1;
public static string TrueImg="True";
public static double FalseVal=0;
public static string FalseImg="False";
/// <summary>
/// The special states are stored as very large doubles, and GetImage finds them only by exact
/// equality.
/// </summary>
public static double UndefinedVal=1E301;
public static string UndefinedImg="Undefined";
public static double InfiniteVal=1E302;
public static string InfiniteImg="Infinite";
public static double UnknownVal=1E303;
public static string UnknownImg="Unknown";

public static bool IsLiteral(string Str)
{
// Any string starting with a digit, a sign or a dot counts as a literal without further checks, so
// "3abc" returns true. An empty string throws IndexOutOfRangeException here.
switch(Str[0])
 {
 case '0':
 case '1':
 case '2':
 case '3':
 case '4':
 case '5':
 case '6':
 case '7':
 case '8':
 case '9':
 case '+':
 case '-':
 case '.':
  {
  return true;
  }
 default:
  {
  break;
  }
 } // switch


// Named literals are matched ignoring case, so "TRUE" and "unknown" both count.
if(string.Compare(Str,TrueImg,true)==0)
 {
 return true;
 }

if(string.Compare(Str,FalseImg,true)==0)
 {
 return true;
 }

if(string.Compare(Str,UndefinedImg,true)==0)
 {
 return true;
 }

if(string.Compare(Str,InfiniteImg,true)==0)
 {
 return true;
 }

if(string.Compare(Str,UnknownImg,true)==0)
 {
 return true;
 }

return false;

} // IsLiteral


/// <summary>
/// Values other than the three special codes use the default ToString, so true and false come out
/// as 1 and 0, not as their names.
/// </summary>
public static string GetImage(double ValArg)
{
if(ValArg==UndefinedVal)
   {
   return UndefinedImg;
   } 

if(ValArg==InfiniteVal)
   {
   return InfiniteImg;
   } 

if(ValArg==UnknownVal)
   {
   return UnknownImg;
   } 

return ValArg.ToString();

} // GetImage

} // Real
} // ModelSolver
