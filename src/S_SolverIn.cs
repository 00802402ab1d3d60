/*
 * Builds the schema for the solverin message root. It registers the solverin open tag, then calls
 * each incoming message type's Make in sequence, and finally registers /solverin. Supporting a new
 * message type means adding its Make call among these, before the closing tag.
 */
namespace ModelSolver
{
	public class S_SolverIn
	{
		public static void Make()
		{
			// solverin may appear once, skips its text and has no callout; it only encloses the
			// message elements.
			new STag("solverin",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			S_RequestParseMetrics   .Make();
			S_GeneralMessage        .Make();
			S_RequestVarRoster      .Make();
			S_RequestVarData        .Make();
			S_RequestIntegralRoster .Make();
			S_RequestIntegralData   .Make();
			S_RequestImplicitRoster .Make();
			S_RequestImplicitData   .Make();
			S_RequestCurveRoster    .Make();
			S_RequestCurves         .Make();
			S_GoFor_Message         .Make();
			S_GoTo_Message          .Make();
			S_Restart               .Make();
			S_NewICs                .Make();
			S_StopSolution          .Make();
			S_ActionButton          .Make();
			S_SetValue              .Make();
			S_SetPipeID             .Make();
			S_SetPipeInterval       .Make();
			S_AddToValuesGroupByName.Make();
			S_AddToValuesGroupByIndex.Make();
			S_RequestSettling       .Make();
			S_RequestMap            .Make();
			S_Sending_Current_Values.Make();
			S_RequestValueByIndex   .Make();
			S_RequestValueByName    .Make();
			S_DontSendValues        .Make();
			S_SendValues            .Make();
			S_UseValuesGroup        .Make();
			S_UseValuesFrame        .Make();
			S_RequestValuesGroup    .Make();
			S_RequestValuesFrame    .Make();
			S_GetVariableIndex      .Make();
			S_Scramble              .Make();
			S_RequestControllerInfo .Make();
			S_RequestTitle          .Make();
			S_ClickActionButton     .Make();
			S_RequestCurveDataByName .Make();
			S_RequestImplicitDataByName.Make();
			S_RequestIntegralDataByName.Make();
			S_RequestVarDataByName   .Make();
			S_RequestParmRoster      .Make();

			// Kept after every message Make call so that their tags are registered between the
			// solverin open and close tags, which SchemaMaker checks by requiring an empty
			// STagStack afterwards.
			new STag("/solverin",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);
		}
	}
}
