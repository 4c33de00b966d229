/*
 * Wraps the mobile REST api: each public call builds a relative url or a JSON body and goes
 * through Get or Post, which open a fresh HttpClient rooted at ApiUrl and hand the response to
 * ProcessResultAsync. Login has to succeed before authenticated calls, since it stores the token
 * and account id that GetAuthorizationValue encodes into every later Authorization header.
 * Failures come back as ApiResult values carrying the exception and are announced through
 * OnException unless a caller opts out; a 401 also raises LoggedOut. LoadingStarted and
 * LoadingFinished bracket each request so a UI can show progress.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Telrovia.Common;
using Telrovia.Mobile.Api.Contracts;

namespace Telrovia.Mobile.Api
{
	/// <summary>
	/// One instance carries one session: Login writes the token and ids that every later
	/// authenticated request reads.
	/// </summary>
	public class ClientService
	{
		#region Events
		/// <summary>
		/// Raised only after both the transport and the LoginResponse report success, and after the
		/// session fields are set, so handlers can already read CurrentUserId and CurrentToken.
		/// </summary>
		public event EventHandler<LoggedInEventArgs> LoggedIn;
		/// <summary>
		/// Raised by ProcessResultAsync on a 401 response, before the ApiException for that
		/// response is thrown or reported.
		/// </summary>
		public event EventHandler LoggedOut;

		/// <summary>
		/// Started and Finished come in pairs: Finished sits in a finally block, so it fires even
		/// when the request throws, and Get callers can suppress both.
		/// </summary>
		public event EventHandler LoadingStarted;
		public event EventHandler LoadingFinished;

		/// <summary>
		/// Raised at most once per failed request: ProcessResultAsync reports and swallows when a
		/// handler exists, otherwise the exception reaches the calling method's catch, which
		/// reports it there; Log opts out entirely.
		/// </summary>
		public event EventHandler<ApiExceptionEventArgs> OnException;
		#endregion

		#region Public Properties
		/// <summary>
		/// Local time of the most recent request, updated in CreateClient whenever a client is
		/// built.
		/// </summary>
		public DateTime LastActive { get; private set; }
		public string CurrentToken => UserToken;
		public Guid CurrentUserId { get; private set; }
		public string CurrentUserName { get; private set; }
		#endregion

		#region Api Calls
		/// <summary>Uses Http Get to validate if the credentials supplied are correct.  Upon successful login the CurrentUser property will be assigned.</summary>
		/// <returns>The response from the returned by HttpClient.GetAsync().</returns>
		public async Task<ApiResult<LoginResponse>> Login(string userName, string password)
		{
			// Any exception here, including one from encrypting the password, is returned inside
			// the ApiResult instead of being thrown.
			try
			{
				// encrypt the password into a string for transmission
				var encryptedPass = CryptoUtil.ToEncryptedString(password, Convert.FromBase64String(EncryptionKeys.CRYPT_KEY), Convert.FromBase64String(EncryptionKeys.AUTH_KEY));
				// Sent without the Authorization header since no token exists yet; the loading
				// events still fire.
				var result = await Get<LoginResponse>("auth",
					new[] { ApiParameterType.userName.ToParam(userName),
					ApiParameterType.password.ToParam(encryptedPass) }, true, false);
				// Session fields change only when both checks pass, so a rejected login keeps any
				// previous token and ids.
				if (result?.Success == true)
				{
					if (result.Model?.Success == true)
					{
						UserToken = result.Model.Token;
						CurrentAccountId = result.Model.AccountId;
						CurrentUserId = result.Model.UserId;
						CurrentUserName = result.Model.UserName;
						LoggedIn?.Invoke(this, new LoggedInEventArgs(result.Model));
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				return new ApiResult<LoginResponse>(ex);
			}
		}

		public async Task<ApiResult<ApiResponse>> SendResetCode(string email)
		{
			return await Get<ApiResponse>("auth/sendReset", new[] { ApiParameterType.email.ToParam(email) }, true, false);
		}

		public async Task<ApiResult<ApiResponse>> ResetPassword(string email, string code, string newPassword)
		{
			// The new password is encrypted with the same keys as in Login before going into the
			// query string, where Get escapes it with Uri.EscapeDataString.
			var encryptedPass = CryptoUtil.ToEncryptedString(newPassword, Convert.FromBase64String(EncryptionKeys.CRYPT_KEY), Convert.FromBase64String(EncryptionKeys.AUTH_KEY));
			return await Get<ApiResponse>("auth",
				new[] { ApiParameterType.email.ToParam(email),
				ApiParameterType.code.ToParam(code),
				ApiParameterType.newPassword.ToParam(encryptedPass) }, true, false);
		}

		public async Task<long> CreateTicket()
		{
			// A failed request, a null model or non-numeric text leaves ticket at 0, so 0 is
			// returned instead of an error.
			var result = await Get<string>("auth/createTicket");
			long ticket;
			long.TryParse(result?.Model, out ticket);
			return ticket;
		}

		public async Task<ApiResult<QueueList>> GetQueue(int page, int maxRecords)
		{
			var result = await Get<QueueList>("queue", new[] { ApiParameterType.page.ToParam(page), ApiParameterType.maxRecords.ToParam(maxRecords) });
			// Timestamps are rewritten in place with ForceToLocal before the result is returned,
			// so callers only see converted values.
			if (result.Success)
			{
				if (result.Model?.Items.Length > 0)
				{
					foreach (var item in result.Model.Items)
					{
						item.ApptStart = item.ApptStart.ForceToLocal();
						item.ModifiedOn = item.ModifiedOn.ForceToLocal();
					}
				}
			}
			return result;
		}
		public async Task<ApiResult<AppointmentList>> GetAppointments(DateTime date, int page, int maxRecords)
		{
			// The date is cut to midnight before ForceToUtc and its Ticks go out as dateTicks, so
			// any time of day on the same date sends the same value.
			date = date.Date.ForceToUtc();
			var result = await Get<AppointmentList>("appt/all", new[] { ApiParameterType.dateTicks.ToParam(date.Ticks), ApiParameterType.page.ToParam(page), ApiParameterType.maxRecords.ToParam(maxRecords) });
			if (result.Success)
			{
				if (result.Model?.Items.Length > 0)
				{
					foreach (var item in result.Model.Items)
					{
						item.ApptStart = item.ApptStart.ForceToLocal();
						item.ModifiedOn = item.ModifiedOn.ForceToLocal();
					}
				}
			}
			return result;
		}

		public async Task<ApiResult<AppointmentDetail>> GetAppointment(long notifyAppointmentId)
		{
			var result = await Get<AppointmentDetail>($"appt/{notifyAppointmentId}");
			// The null check matters because ProcessResultAsync returns null when an OnException
			// handler absorbed the failure.
			if (result.Success && result.Model != null)
			{
				result.Model.ModifiedOn = result.Model.ModifiedOn.ForceToLocal();
				result.Model.ApptStart = result.Model.ApptStart.ForceToLocal();
			}
			return result;
		}
		public async Task<ApiResult<StatItem[]>> GetAppointmentStats(DateTime date)
		{
			date = date.Date.ForceToUtc();
			// Same midnight-then-ForceToUtc handling as GetAppointments, so stats and the
			// appointment list for one date send the same dateTicks.
			return await Get<StatItem[]>("appt/stats", new[] { ApiParameterType.dateTicks.ToParam(date.Ticks) });
		}

		public async Task<ApiResult<NavItem[]>> GetNavItems()
		{
			return await Get<NavItem[]>("nav");
		}

		public async Task<ApiResult<string>> Noop()
		{
			return await Get<string>("test");
		}

		public async Task<ApiResult<string>> Complete(Guid id)
		{
			// The N format writes the Guid as 32 hex digits with no hyphens.
			return await Get<string>($"queue/complete/{id:N}");
		}

		public async Task<ApiResult<string>> SendNow(Guid id)
		{
			return await Get<string>($"queue/sendnow/{id:N}");
		}

		public async Task<ApiResult<string>> CompleteAll()
		{
			return await Get<string>("queue/complete/all");
		}

		public async Task<ApiResult<string>> SendNowAll()
		{
			return await Get<string>("queue/sendnow/all");
		}

		public async Task<ApiResult<ApiResponse>> Log(LogMessage message)
		{
			// The name falls through IfEmpty to CurrentUserName and then to the text Unknown, so a
			// log posted before login still names a sender.
			message.UserName = message.UserName.IfEmpty(CurrentUserName).IfEmpty("Unknown"); // make we're not abusing the Log() method
			// a failed log post is not raised to OnException, whose handler would log it again
			return await Post<LogMessage, ApiResponse>("log", message, false);
		}

		public async Task<ApiResult<ApiResponse>> SendInstantMessage(InstantMessage message)
		{
			// Mutates the caller's message: ApptsOnDate is cut to midnight and passed through
			// ForceToUtc before serialization, matching GetAppointments.
			message.ApptsOnDate = message.ApptsOnDate.Date.ForceToUtc();
			return await Post<InstantMessage, ApiResponse>("instant", message);
		}

		public async Task<ApiResult<string>> GetInstantMessageCount(InstantMessage message)
		{
			message.ApptsOnDate = message.ApptsOnDate.Date.ForceToUtc();
			return await Post<InstantMessage, string>("instant/count", message);
		}

		public async Task<ApiResult<AuthAccount[]>> GetAuthAccounts()
		{
			return await Get<AuthAccount[]>("settings/authAccounts");
		}
		#endregion

		#region Rest Methods
		private System.Net.Http.Headers.AuthenticationHeaderValue GetAuthorizationValue()
		{
			// Account id and token are joined by a colon, encoded as UTF-8 and then Base64; a null
			// CurrentAccountId interpolates as an empty string before the colon.
			var authValue = $"{CurrentAccountId}:{UserToken}";
			var bytes = System.Text.Encoding.UTF8.GetBytes(authValue);
			var base64 = Convert.ToBase64String(bytes);
			var param = $"token=\"{base64}\"";
			// Sent as the header Authorization: User token="<base64>".
			return new System.Net.Http.Headers.AuthenticationHeaderValue("User", param);
		}

		private System.Net.Http.HttpClient CreateClient(bool useAuth = true)
		{
			LastActive = DateTime.Now;
			// A new HttpClient is built per request and disposed by the caller's using block;
			// ApiUrl ends with a slash so a relative url like queue resolves to .../api/queue
			// instead of replacing the api segment.
			var client = new System.Net.Http.HttpClient { BaseAddress = new Uri(ApiUrl) };
			client.DefaultRequestHeaders.Accept.Clear();
			client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
			// Turning off Expect: 100-continue sends request bodies at once instead of waiting for
			// the server's go-ahead.
			client.DefaultRequestHeaders.ExpectContinue = false;

			// Only the auth endpoints pass false; every other call relies on Login having set the
			// token.
			if (useAuth)
			{
				client.DefaultRequestHeaders.Authorization = GetAuthorizationValue();
			}
			return client;
		}

		/// <summary>
		/// Serializes with Newtonsoft defaults into a UTF-8 body labelled application/json, used by
		/// Post and Put.
		/// </summary>
		private static System.Net.Http.StringContent ToJson<TModel>(TModel model)
		{
			return new System.Net.Http.StringContent(
				 Newtonsoft.Json.JsonConvert.SerializeObject(model),
				 System.Text.Encoding.UTF8,
				 "application/json");
		}

		private async Task<ApiResult<string>> Delete(string url)
		{
			try
			{
				LoadingStarted?.Invoke(this, EventArgs.Empty);

				using (var client = CreateClient())
				{
					var response = await client.DeleteAsync(url);
					return new ApiResult<string>(await ProcessResultAsync<string>(response));
				}
			}
			catch (Exception ex)
			{
				OnException?.Invoke(this, new ApiExceptionEventArgs(ex));
				return new ApiResult<string>(ex);
			}
			finally
			{
				LoadingFinished?.Invoke(this, EventArgs.Empty);
			}
		}

		private async Task<ApiResult<TModel>> Get<TModel>(string url, ApiParameter[] parameters = null, bool callLoadingMethods = true, bool useAuth = true)
			where TModel : class
		{
			try
			{
				if (callLoadingMethods)
				{
					LoadingStarted?.Invoke(this, EventArgs.Empty);
				}

				if (parameters != null)
				{
					// Each parameter becomes its enum member name, =, the escaped value and &; for
					// page 2 and maxRecords 50 the url is queue?page=2&maxRecords=50& before the
					// trailing ampersand goes.
					url += "?";

					url = parameters.Aggregate(url, (current, parameter) => current + $"{parameter.Type}={Uri.EscapeDataString(parameter.Value)}&");

					// chop off the last ampersand if there are any paramters
					url = url.STrim('&');
				}

				using (var client = CreateClient(useAuth))
				{
					var response = await client.GetAsync(url);
					return new ApiResult<TModel>(await ProcessResultAsync<TModel>(response));
				}
			}
			catch (Exception ex)
			{
				// Reached for failures outside ProcessResultAsync, such as network errors from
				// GetAsync, or when ProcessResultAsync rethrew because no handler was attached.
				OnException?.Invoke(this, new ApiExceptionEventArgs(ex));
				return new ApiResult<TModel>(ex);
			}
			finally
			{
				if (callLoadingMethods)
				{
					LoadingFinished?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private async Task<ApiResult<TModel>> Put<TModel>(string url, TModel model)
			where TModel : class
		{
			try
			{
				LoadingStarted?.Invoke(this, EventArgs.Empty);

				var content = ToJson(model);
				using (var client = CreateClient())
				{
					var response = await client.PutAsync(url, content);
					return new ApiResult<TModel>(await ProcessResultAsync<TModel>(response));
				}
			}
			catch (Exception ex)
			{
				OnException?.Invoke(this, new ApiExceptionEventArgs(ex));
				return new ApiResult<TModel>(ex);
			}
			finally
			{
				LoadingFinished?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// raiseOnException is passed to ProcessResultAsync and also guards this catch, so false
		/// keeps every failure of the call away from OnException.
		/// </summary>
		private async Task<ApiResult<TOutModel>> Post<TModel, TOutModel>(string url, TModel model, bool raiseOnException = true)
			where TOutModel : class
		{
			try
			{
				LoadingStarted?.Invoke(this, EventArgs.Empty);

				var content = ToJson(model);
				using (var client = CreateClient())
				{
					var response = await client.PostAsync(url, content);
					return new ApiResult<TOutModel>(await ProcessResultAsync<TOutModel>(response, null, raiseOnException));
				}
			}
			catch (Exception ex)
			{
				if (raiseOnException)
				{
					OnException?.Invoke(this, new ApiExceptionEventArgs(ex));
				}
				return new ApiResult<TOutModel>(ex);
			}
			finally
			{
				LoadingFinished?.Invoke(this, EventArgs.Empty);
			}
		}

		private async Task<ApiResult<TModel>> Post<TModel>(string url, TModel model)
			where TModel : class
		{
			return await Post<TModel, TModel>(url, model);
		}

		/// <summary>
		/// The body is read once up front because both the error parsing and the success path need
		/// it.
		/// </summary>
		private async Task<T> ProcessResultAsync<T>(System.Net.Http.HttpResponseMessage responseMsg, Action<System.Net.Http.HttpResponseMessage> onSuccess = null, bool raiseOnException = true) where T : class
		{
			try
			{
				var content = await responseMsg.Content.ReadAsStringAsync();

				if (!responseMsg.IsSuccessStatusCode)
				{
					// attempt to deserialize the error .. we have ApiError and ApiError_DotNetException
					if ((!string.IsNullOrEmpty(content) && content.Contains(nameof(ApiError.Message)) && content.Contains(nameof(ApiError.MessageDetail))))
					{
						// The Contains checks are case-sensitive, so this branch wants capitalised
						// Message and MessageDetail keys while the next wants lower-case message
						// and exceptionMessage; a match throws only when both fields deserialize
						// non-empty, otherwise control falls to the generic error below.
						var error = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiError>(content);
						// The HTTP status replaces whatever StatusCode the body held, including
						// the OK default from the constructor.
						error.StatusCode = responseMsg.StatusCode;
						if (!string.IsNullOrEmpty(error.Message) && !string.IsNullOrEmpty(error.MessageDetail))
						{
							// custom message defined by the api ... safe to show some details to the user
							throw new ApiException(error);
						}
					}
					else if (!string.IsNullOrEmpty(content) && content.Contains("message") && content.Contains("exceptionMessage"))
					{
						var errorDn = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiErrorDotNetException>(content);
						errorDn.StatusCode = responseMsg.StatusCode;
						if (!string.IsNullOrEmpty(errorDn.Message) && !string.IsNullOrEmpty(errorDn.ExceptionMessage))
						{
							// Unhandled exception occurred on the server
							// This will happen when an exception occurs that was not properly handled inside the api method.. e.g. coding error, unanticipated SQL exception or error
							// Conceal all details from the client and show minimal information that an exception has occurred
							throw new ApiException(errorDn);
						}
					}
					// Reached only when the body matched neither shape or lacked a field, so a 401
					// carrying a well-formed error body does not raise LoggedOut.
					if (responseMsg.StatusCode == System.Net.HttpStatusCode.Unauthorized)
					{
						// this will signal that the user needs to login again
						LoggedOut?.Invoke(this, EventArgs.Empty);
					}
					// The fallback uses the reason phrase, e.g. Not Found for a 404, together with
					// the real status code.
					throw new ApiException(new ApiError(responseMsg.ReasonPhrase, responseMsg.StatusCode));
				}

				if (responseMsg.IsSuccessStatusCode)
				{
					onSuccess?.Invoke(responseMsg);
				}

				// For string T the body text is returned exactly as received, without JSON
				// parsing.
				if (typeof(T) == typeof(string))
				{
					return content as T;
				}
				return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content);
			}
			catch (Exception ex)
			{
				// Every exception thrown above lands here, including the ApiExceptions built from
				// error bodies; with a handler and raiseOnException true it is reported and null
				// returned, so the caller wraps a null model, otherwise it is rethrown to the
				// caller's catch.
				Console.WriteLine(ex);
				if (OnException != null && raiseOnException)
				{
					OnException(this, new ApiExceptionEventArgs(ex));
					return null;
				}
				throw;
			}
		}
		#endregion

		#region Private Fields
		private const string DEFAULT_ROOT_URL = "https://voice.example";
		private string _rootUrl;
		private static readonly byte[] PublicKey = Convert.FromBase64String(EncryptionKeys.PUBLIC_KEY);
		#endregion

		#region Public Properties
		public string RootUrl
		{
			// Falls back to DEFAULT_ROOT_URL lazily, so assigning null later restores the default
			// on the next read.
			get { return _rootUrl ?? (_rootUrl = DEFAULT_ROOT_URL); }
			set { _rootUrl = value; }
		}

		/// <summary>
		/// Recomputed on every read, so a RootUrl change applies to the next request; the trailing
		/// slash matters for relative url resolution in CreateClient.
		/// </summary>
		private string ApiUrl => $"{RootUrl.STrim('/')}/api/";

		/// <summary>
		/// Token and account id are replaced only by a successful Login; GetAuthorizationValue
		/// reads both on every authenticated request.
		/// </summary>
		public string UserToken { get; private set; } = string.Empty;
		public Guid? CurrentAccountId { get; set; } = Guid.Empty;
		#endregion

		#region Constructors
		public ClientService() { }
		#endregion
	}
}
