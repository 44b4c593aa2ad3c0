using System.Data;
using System.Data.SqlClient;
using System.IO;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Probe
{
	/// <summary>
	/// This probe retrieves a list of the document objects in the DocLink part of the application.
	/// It gives the Document ID, type and what properties and routings are made up.
	/// We need to count the number of documents as well.
	/// </summary>
	public class APMProbe : ProbeBase
	{
		public override string ProbeName { get { return "APM"; } }

		private string SqlScriptPath { get { return Path.Combine(Settings.Current.BackupScriptsDirectory, "APM_Objects.sql"); } }

		protected override void RunInternal(ReportAnalysis reportAnalysis)
		{
			// With no DocLink connection string the probe adds no APM objects.
			if (Settings.Current.DocLinkConnectionString != null)
			{
				using (var connection = new SqlConnection(Settings.Current.DocLinkConnectionString))
				{
					// A missing script throws here, before the connection opens.
					var scriptText = File.ReadAllText(SqlScriptPath);
					using (var adapter = new SqlDataAdapter(scriptText, connection))
					{
						connection.Open();
						var dataSet = new DataSet();
						adapter.Fill(dataSet);
						// Only the first result set is read. The casts throw on DBNull or any
						// non-int count column, so the script must return non-null values of these
						// types.
						foreach (DataRow row in dataSet.Tables[0].Rows)
						{
							reportAnalysis.Custom.APMObjects.Add(new APMObject
								{
									DocumentID = (int) row["Document_ID"], 
									DocumentType = (string) row["Document_Type"], 
									Documents = (int) row["No_of_Documents"], 
									Properties = (int) row["No_of_Properties"], 
									Routings = (int) row["No_of_Routings"], 
									Recipients = (int) row["No_of_Recipients"]
								});
						}
						connection.Close();
					}
				}
			}
		}
	}
}
