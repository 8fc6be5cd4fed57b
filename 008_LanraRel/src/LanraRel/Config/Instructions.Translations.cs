/*
 * More read-only instruction texts for quotes, estimates and invoices, each read from the loaded
 * row through Text.
 */
using System;

namespace LanraRel.Config
{
	public partial class Instructions
	{
		public string RepairOrder_Quote { get { return Text("ro_quote"); } }
		public string WorkOrder_Estimate { get { return Text("wo_estimate"); } }
		public string WorkOrder_Quote_Estimate { get { return Text("wo_quote_estimate"); } }
		public string WorkOrder_Invoice { get { return Text("wo_invoice"); } }
	}
}
