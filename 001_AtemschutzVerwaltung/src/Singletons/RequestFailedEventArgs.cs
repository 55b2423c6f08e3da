/*
 * Pairs a failed HttpWebRequest with the exception it raised so event handlers receive both as
 * EventArgs.
 */
namespace Singletons
{
	using System;
	using System.Net;
	internal sealed class RequestFailedEventArgs:EventArgs
	{
		internal HttpWebRequest WebRequest;
		internal Exception Failure;
		/// <summary>
		/// Stores both arguments as given, null included, without any checks.
		/// </summary>
		internal RequestFailedEventArgs(HttpWebRequest webRequest,Exception exception):base()
		{
			this.WebRequest=webRequest;
			this.Failure=exception;
		}
		public HttpWebRequest Request
		{
			get
			{
				return WebRequest;
			}
		}
		public Exception Exception
		{
			get
			{
				return Failure;
			}
		}
	}
}
