/*
 * Checks that the iDB2 attributes turn resource keys into text on the properties of a private
 * Settings class, read through TypeDescriptor. Also checks that SetSecurityInfo returns zero on an
 * event handle.
 */
using System.ComponentModel;
using System.Threading;
using Xunit;

namespace IBM.Data.DB2.iSeries
{
	public class Tests
	{
		private class Settings
		{
			[iDB2Description("DescriptionDataSource")]
			[iDB2Category("CategoryConnection")]
			public string DataSource { get; set; }

			/// <summary>
			/// This key has no text to look up, so the tests expect the category to stay the key
			/// itself.
			/// </summary>
			[iDB2Category("NoSuchCategory")]
			public string Other { get; set; }
		}

		private static PropertyDescriptor Property(string name)
		{
			return TypeDescriptor.GetProperties(typeof(Settings))[name];
		}

		[Fact]
		public void DescriptionIsLocalizedOnce()
		{
			PropertyDescriptor property = Property("DataSource");
			Assert.Equal("The name of the system to connect to.", property.Description);
			// A second read of the attribute must not look its text up as a key.
			Assert.Equal(property.Description, ((DescriptionAttribute)property.Attributes[typeof(DescriptionAttribute)]).Description);
		}

		[Fact]
		public void CategoryIsLocalizedOrKeepsKey()
		{
			// "Connection" is the text the test expects for the CategoryConnection key.
			Assert.Equal("Connection", Property("DataSource").Category);
			Assert.Equal("NoSuchCategory", Property("Other").Category);
		}

		[Fact]
		public void SetSecurityInfoOnWaitHandle()
		{
			// Only the event's handle is used, so its unsignaled start state doesn't matter here.
			using (ManualResetEvent wait = new ManualResetEvent(false))
			{
				// A zero result is what the test takes as success.
				Assert.Equal(0u, Advapi32.SetSecurityInfo(wait.SafeWaitHandle, Advapi32.SE_KERNEL_OBJECT,
					Advapi32.DACL_SECURITY_INFORMATION, System.IntPtr.Zero, System.IntPtr.Zero, System.IntPtr.Zero, System.IntPtr.Zero));
			}
		}
	}
}
