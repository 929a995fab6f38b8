using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Data;

namespace IBM.Data.DB2.iSeries
{
	/// <summary>
	/// API for advapi32.dll, which houses the security API's. This is used to help provide some additional
	/// security checks beyond those provided by the .Net Framework.
	/// 
	/// Suppress UnmanagedCodeSecurity because 1) our .NET data provider runs in a trusted environment and does not
	/// perform a link time check for the unmanaged code permission, and 2) to avoid a performance hit.
	/// Using SuppressUnmanagedCodeSecurity means that a full stack walk will not be performed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal class Advapi32
	{
		/// <summary>
		/// Must match the kernel-object value of the Win32 object-type enumeration used by
		/// SetSecurityInfo.
		/// </summary>
		internal const int SE_KERNEL_OBJECT = 6; //http://msdn2.microsoft.com/en-us/library/aa379593(VS.85).aspx;
		/// <summary>
		/// Flag telling SetSecurityInfo to apply only the DACL argument.
		/// </summary>
		internal const int DACL_SECURITY_INFORMATION = 4;//http://msdn2.microsoft.com/en-us/library/aa379573(VS.85).aspx;

		/// <summary>
		/// http://msdn2.microsoft.com/en-us/library/aa379579(VS.85).aspx
		/// </summary>
		/// <param name="handle">hselwait</param>
		/// <param name="ObjectType">Kernel Object for sselwait</param>
		/// <param name="SecurityInfo">dacl</param>
		/// <param name="psidOwner">np</param>
		/// <param name="psidGroup">np</param>
		/// <param name="pDacl">np</param>
		/// <param name="pSacl">np</param>
		/// <returns>result</returns>
		[System.Runtime.InteropServices.DllImport("advapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
		internal static extern uint SetSecurityInfo(Microsoft.Win32.SafeHandles.SafeWaitHandle handle, int ObjectType,
			uint SecurityInfo, IntPtr psidOwner, IntPtr psidGroup, IntPtr pDacl, IntPtr pSacl);
	}

	internal class iDB2DescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{
		private bool _replaced;
		public iDB2DescriptionAttribute(string description) : base(description) 
		{
			this._replaced = false;
		}
		public override string Description
		{
			get
			{
				// The first read swaps the resource key passed to the constructor for its
				// localized text; later reads return the stored text without another lookup.
				if (!this._replaced)
				{
					//Localize:
					string value = EFResourceManager.GetString(base.Description);
					// Overwriting DescriptionValue makes base.Description return the localized
					// text from now on, so the key is looked up only once.
					base.DescriptionValue = value;

					_replaced = true;
				}
				return base.Description;
			}
		}
	}

	internal class iDB2CategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public iDB2CategoryAttribute(string category) : base(category) 
		{}
		/// <summary>
		/// CategoryAttribute calls this with the category name passed to the constructor and caches
		/// the result for later reads.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			try
			{
				return EFResourceManager.GetString(value);
			}
			catch (Exception)
			{
				// Any lookup failure falls back to the unlocalized category name, so the property
				// grid still shows a category.
				return value;
			}
		}

	}
}
