/*
 * Abstract base for talking to a controller over the HttpClient held in Connection. Subclasses
 * create the client in EstablishRemoteConnection or in an override of EstablishLocalConnection.
 * CloseConnection and Dispose release it, and IsConnected only checks that it is non-null.
 * GetString sends a data_request query synchronously and turns transport errors, and replies
 * starting with error:, into SelrovoConnectionException.
 */
using System;
using System.Net;
using System.Net.Http;

namespace Selrovo.SelrovoConnection
{
    public abstract class SelrovoController : IDisposable
    {
        public string EngineSerial { get; protected set; }

        public string LocalIpAddress { get; protected set; }

        public string Username { get; protected set; }

        public string Password { get; protected set; }

        public HttpClient Connection { get; protected set; }

        /// <summary>
        /// Starts disconnected; the serial, address and credentials are only stored here.
        /// </summary>
        protected SelrovoController(string engineSerial, string localIpAddress, string username, string password)
        {
            Connection = null;
            EngineSerial = engineSerial;
            LocalIpAddress = localIpAddress;
            Username = username;
            Password = password;
        }

        public abstract bool EstablishRemoteConnection(bool useSecondaryServer = false);

        public void Dispose()
        {
            CloseConnection();
        }

        public bool IsConnected()
        {
            return (Connection != null);
        }

        public virtual bool CanConnectLocally()
        {
            return !String.IsNullOrEmpty(LocalIpAddress);
        }

        /// <summary>
        /// The base version drops any current client and reports whether a local address is known.
        /// It creates no client, so IsConnected stays false unless an override sets Connection.
        /// </summary>
        public virtual bool EstablishLocalConnection()
        {
            if (IsConnected())
                CloseConnection();
            return CanConnectLocally();
        }

        public void CloseConnection()
        {
            // The null check makes every call after the first do nothing, including the one made
            // through Dispose.
            if (Connection == null)
                return;
            Connection.Dispose();
            Connection = null;
        }

        public virtual string GetString(string httpString)
        {
            try
            {
                // The relative path resolves against Connection's BaseAddress, so a subclass must
                // set one; httpString id=x becomes data_request?id=x.
                var myTask = Connection.GetStringAsync(string.Format("data_request?{0}", httpString));
                // Wait blocks the calling thread. A faulted or canceled task makes Wait throw
                // AggregateException, which the catch below wraps.
                myTask.Wait();
                if (myTask.IsCanceled)
                    throw new SelrovoConnectionException("HttpGetString canceled!", myTask.Exception);
                if (myTask.IsFaulted)
                    throw new SelrovoConnectionException("HttpGetString failed!", myTask.Exception);
                // The server can report failure in a normal reply; a body starting with error:
                // becomes the exception message unchanged.
                if (myTask.Result.StartsWith("error:"))
                    throw new SelrovoConnectionException(myTask.Result);
                return myTask.Result;
            }
            catch (AggregateException e)
            {
                throw new SelrovoConnectionException("HttpGetString failed!", e);
            }
            catch (WebException e)
            {
                throw new SelrovoConnectionException("HttpGetString failed!", e);
            }
        }
    }
}
