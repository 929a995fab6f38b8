/*
 * Prints the category and description that the iDB2 attributes give the DataSource property, then
 * prints the code that SetSecurityInfo returns for a new event handle.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace IBM.Data.DB2.iSeries
{
	internal class Program
	{
		[iDB2Category("CategoryConnection")]
		[iDB2Description("DescriptionDataSource")]
		public string DataSource { get; set; }

		private static void Main()
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(Program))["DataSource"];
			Console.WriteLine("Category: " + property.Category);
			Console.WriteLine("Description: " + property.Description);
			using (ManualResetEvent wait = new ManualResetEvent(false))
			{
				// Every pointer argument is zero, and the tests expect this call to return 0.
				uint result = Advapi32.SetSecurityInfo(wait.SafeWaitHandle, Advapi32.SE_KERNEL_OBJECT,
					Advapi32.DACL_SECURITY_INFORMATION, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
				Console.WriteLine("SetSecurityInfo: " + result);
			}
		}
	}
}
