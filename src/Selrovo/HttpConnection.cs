/*
 * Sends a blocking GET to a controller's data_request endpoint and returns the response text,
 * turning failures and the controller's no-device error reply into SelrovoConnectionException.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using Selrovo.SelrovoConnection;

namespace Selrovo
{
    public static class HttpConnection
    {
        public static string HttpGetString(string httpPrefix, string actionString)
        {
            try
			{
				using(var client = new HttpClient())
				{
                    client.Timeout = TimeSpan.FromMinutes(2.0);
                    // The URL is the prefix, then data_request?, then the action, so prefix P/
                    // with action id=x requests P/data_request?id=x; the prefix must carry its own
                    // trailing separator.
                    var task = client.GetStringAsync($"{httpPrefix}data_request?{actionString}");
                    task.Wait();

                    if (task.IsCanceled)
					    throw new SelrovoConnectionException("HttpGetString canceled!",task.Exception);

                    if (task.IsFaulted)
                        throw new SelrovoConnectionException("HttpGetString failed!", task.Exception);

					// A reply of exactly this error text becomes an exception instead of being
					// returned as data.
					switch (task.Result)
					{
						case "error: no device/service/action":
							throw new SelrovoConnectionException("error: no device/service/action");
					}

					return task.Result;
				}
			}
                      
            catch (AggregateException ex)
            {
                // Wait rethrows a faulted or canceled task's error wrapped in AggregateException,
                // which lands here.
                throw new SelrovoConnectionException("HttpGetString failed!", ex);
            }
            catch (WebException ex)
            {
                throw new SelrovoConnectionException("HttpGetString failed!", ex);
            }
        }
    }
}
