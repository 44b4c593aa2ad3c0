/*
 * Defines the report tree that Program serializes to XML: ReportAnalysis holds CustomAnalysis,
 * whose list collects APMObject entries, each a document ID, type and four counts.
 */
using System.Collections.Generic;

namespace Brironix.ERPAnalyser.Schema
{
	public class ReportAnalysis
	{
		public CustomAnalysis Custom = new CustomAnalysis();
	}

	public class CustomAnalysis
	{
		public List<APMObject> APMObjects = new List<APMObject>();
	}

	public class APMObject
	{
		public int DocumentID;
		public string DocumentType;
		public int Documents;
		public int Properties;
		public int Routings;
		public int Recipients;
	}
}
