// Stand-in for the sign-in service's browser: no sign-in service can be reached here, so every sign-in or sign-out request ends at once with an error.
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.Browser;

namespace Stubs
{
	/// <summary>
	/// Opens nothing and answers every request with an error result.
	/// </summary>
	public partial class NoSignInBrowser : IBrowser
	{
		public Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
		{
			return Task.FromResult(new BrowserResult
			{
				ResultType = BrowserResultType.UnknownError,
				Error = "no_sign_in_service",
				ErrorDescription = "No sign-in service is available."
			});
		}
	}
}
