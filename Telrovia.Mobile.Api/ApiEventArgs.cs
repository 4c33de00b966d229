using System;
namespace Telrovia.Mobile.Api
{
	public class ApiEventArgs<_T> : EventArgs
	{
		/// <summary>Initializes a new instance of the ApiEventArgs class</summary>
		/// <param name="result">The result.</param>
		public ApiEventArgs(_T result)
		{
			// Result is only assigned here, so every handler sees the same value.
			Result = result;
		}

		/// <summary>Gets the result.</summary>
		/// <value>The result.</value>
		public _T Result { get; private set; }
	}
}
