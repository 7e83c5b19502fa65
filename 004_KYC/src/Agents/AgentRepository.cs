using System.Data;

namespace Agents
{
	// The agents who bring customers (Agent table).
	internal class AgentRepository
	{
		// The column names are the ones the search form reads.
		public DataTable GetAgentCodes()
		{
			return new DatabaseHelper().GetDataTable("SELECT AgentID AS [" + Utilities.DecodeBase64Unicode("QgByAG8AawBlAHIASQBEAA==") + "], AgentCode AS [" + Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA") + "] FROM Agent ORDER BY AgentCode");
		}
	}
}
