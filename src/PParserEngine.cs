using System;


namespace ModelSolver
{
public class PParserEngine
{
public static int TagCount=0;

/// <summary>
/// Main parse loop. Comments are skipped, processing instructions are run, and elements are checked
/// against the tag stack until every included file is exhausted.
/// </summary>
public static void Call(PData PD)
{
PTools.SkipToOpen(PD);
if(PD.EndOfFile)
   { return;}  

PTagStack.Reset(); // reset to root
PTagStack.InstallRoot(PD.SchemaRoot);

bool Done=false;
while(!Done)
 {
 PD.PrepForElement();
 PTools.CanBump(PD);
 TagCount++;
 PD.FileTagCount++;

 // The character after the opening bracket decides the kind of item.
 if(PD.FileContent[PD.PosInFile+1]=='!')
   { // if contains a '!' it will be a comment
   PTools.SkipComment(PD);
   }
 else if( PD.FileContent[PD.PosInFile+1]=='?' )
   { //  an internal tag set {? ... ?}
   PTools.ParseProcessingInstruction(PD);
   Processing(PD); // process element in PData
   }
 else
   { // it must be an actual element
   PTools.ParseName(PD);

   Parsing(PD); // parse element in PData
   // appropriate call out if any is done last so it can access the vars
   }

 // skip to next element 
 bool PositionFound=false;
 while(!PositionFound)
   { 
   PTools.SkipToOpen(PD); 
   if(PD.EndOfFile)
     { 
     // At the end of an included file, parsing resumes in the file that included it. Only the end
     // of the outermost file ends the loop.
     if(PFileStack.IsEmpty())
       {
       PositionFound=true;
       Done=true; // every thing is done, so shut down
       }
     else
       {
       PFileStack.Pop(PD);
       }
     } // EndOfFile
   else
     {
     PositionFound=true; // PosInFile is sitting on a valid open
     }
   } //  while !PositionFound
 } //while !Done
} // Call
 

/// <summary>
/// Handles processing instructions. Include saves the current file before loading the new one, so
/// it can be popped at end of file. Attach and xml are accepted and ignored.
/// </summary>
private static void Processing(PData PD)
{
string Name=PD.Name;
if(Name=="?include")
  {
  PFileStack.Push(PD); // save everything needs PD.File set above
  PFileManager.Load(PD);
  return;
  } 

if(Name=="?path")
  {
  PFileManager.MakePath(PD);
  return;
  } 
     
if(Name=="?create")
  {
  PToken.Create(PD);
  return;
  } 

if(Name=="?if")
  {
  PToken.If(PD);
  return;
  }

if(Name=="?ifnot")
  {
  PToken.IfNot(PD);
  return;
  }

if(Name=="?attach")
  {
  return;
  }

if(Name=="?xml")
  {
  return;
  }
    
UnknownProcessingInstruction(PD);  
} // Processing


/// <summary>
/// Finds the tag in the permitted list of the current level. Earlier tags that are not matched must
/// be optional or already satisfied, otherwise the element is rejected as out of sequence.
/// </summary>
private static void Parsing(PData PD)
{
// control return in Call
// if this returns then parse will continue with next element
// but everything done in here must be done to the element about to
// be returned to parser BUT external objects like documents
// must be accessed via the PData.file pointer

string WorkName=PD.Name;

// LOOK AT EACH PERMITTED SECONDARY FOR THIS TAG
for(STag SS=PTagStack.GetSide();SS!=null;SS=SS.Next)
 {
 if(WorkName==SS.Name)
   {
   // A tag already marked done cannot appear again at this level.
   if(SS.Status==STag.Statuses.DONE)
       {
       ElementNotAllowed(PD); // too many or wrong place
       } 

     // SET STATUS INDICATORS in SECONDARY
   // ok we are where we are supposed to be
   if(SS.Permit==STag.Permits.ONEONLY)
     { SS.Status=STag.Statuses.DONE;}
   else if(SS.Permit==STag.Permits.ONEORMORE)
     { SS.Status=STag.Statuses.ADD;}
   else if(SS.Permit==STag.Permits.ZEROORONE)
     { SS.Status=STag.Statuses.DONE;}


   // MOVE TO INS SECONDARY SIDE OR SHALLOW down in TAGSTACK
   if(SS.Type==STag.Types.OPENTAG)
     {
     // The child list is reset on each open, so its counts restart for every occurrence.
     SS.Side.Init();
     PTagStack.Push(SS); // push SS onto stack so the right
     // set is used for the PTools.SkipToOpen call
     } 
   else if (SS.Type==STag.Types.CLOSETAG)
     {
     PTagStack.Pop(); // discard side
     }  

   // SET MYMARKERS
   if(SS.Process==STag.Processes.GETTEXT)
     { 
     // The content markers are set before the callout, so the callout can read this element's
     // text.
     PD.File.StartMarker=PD.PosInFile+1; // always start of element
     PTools.ParseContent(PD);
     PD.File.EndMarker=PD.PosInFile;
     } 
   else if (SS.Process==STag.Processes.GETELEMENT)
     {
     // PD.PosInFile points at open
     PTools.GetElement(PD); 
     } 
   else if (SS.Process==STag.Processes.SKIPELEMENT) 
     {
     // PD.PosInFile points to open
     PTools.SkipElement(PD);
     }
 
   // SETUP CALLOUT PROCESSING for continue after return
   if(SS.Callout!=null)
     {
     // Callouts run after the stack changes, so a close callout sees the parent level again.
     SS.Callout(PD); // back before moving up a level 
     } 

   return; // done here with the parsing of this element
   } // WorkTag==NextTag.Name
 else // this is not the element we are looking for
   {
   // A ready tag that is skipped was never seen, which means a required element is missing or out
   // of order.
   if(SS.Status==STag.Statuses.READY) 
     {
     // note that we cannot tell the difference here
     // between a required element and a badly sequenced
     // element without looking ahead
     ElementRequired(PD,SS.Name);
     } 
   else if(SS.Status==STag.Statuses.ADD)
     {
     // Once a different tag follows a repeatable tag, it closes and cannot appear again.
     SS.Status=STag.Statuses.DONE;
     }
   }// if WorkTag==N
 } 

// if we have reached here, all permits have been 
// exhausted and no tag was found which matched.
IrregularSchema(PD);

} // Parsing



/// <summary>
/// Each of these helpers fills in the PData error fields and throws it. Callers never continue past
/// them.
/// </summary>
private static void UnknownProcessingInstruction(PData PD)
{
 PD.Subject="Parsing Error";
 PD.No=2200;
 PD.Error="Unknown processing instruction : "+PD.Name;
 PD.Comment="Valid processing instruction are xml, include, path, create, if and ifnot.";
 throw PD;

} // UnknownProcessingInstruction


private static void IrregularSchema(PData PD)
{
PD.Subject="Parsing Error";
PD.No=2210;
PD.Error="Irregular schema";
PD.Comment="The schema appears to have an incorrect close tag. Please file a bug report. ";
 throw PD;
} // IrregularSchema


private static void ElementRequired(PData PD,string Tag)
{
PD.Subject="Parsing Error";
PD.No=2220;
PD.Error="An invalid element was encountered. Next required element at this point in the document : "+Tag;
PD.Comment="The invalid element may be unknown, out of sequence or defined in the wrong order. Sequence and number are significant in XML. Case in element names is also signicant in XML.";
 throw PD;
} // ElementRequired


private static void ElementNotAllowed(PData PD)
{
PD.Subject="Parsing Error";
PD.No=2230;
PD.Error="This element is not allowed at this point in the document : "+
PD.Name;
PD.Comment="The order of elements is significant in XML. The order and number of elements created must conform to the specification.";
 throw PD;
} // ElementNotAllowed


public static void Reset() {TagCount=0;}

} // PParserEngine
} // ModelSolver
