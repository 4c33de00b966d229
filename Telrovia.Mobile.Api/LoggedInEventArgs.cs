using System;

namespace Telrovia.Mobile.Api
{
	/// <summary>Event arguments for when the client has logged in. Passes along the LoginResponse contract.</summary>
	/// <remarks>Includes Token to be used for future requests, User information and a Boolean which specifies if the credentials were accepted.</remarks>
	public class LoggedInEventArgs : EventArgs
	{
		/// <summary>Initializes a new instance of the LoggedInEventArgs class</summary>
		/// <param name="response">The response.</param>
		public LoggedInEventArgs(Contracts.LoginResponse response)
		{
			Response = response;
		}

		/// <summary>Gets the response.</summary>
		/// <value>The response.</value>
		public Contracts.LoginResponse Response { get; private set; }
	}
}
