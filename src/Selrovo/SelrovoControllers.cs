/*
 * Asks a locator server for a list of controllers, optionally for one user, and exposes the parsed
 * entries. The constructor blocks on the GET, then Parse turns each line of the reply into a
 * SelrovoControllerInfo.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System;
using Selrovo.SelrovoConnection;

namespace Selrovo
{
	public sealed class SelrovoControllers
	{
		#region Fields

		List<SelrovoControllerInfo> _selrovoControllers;

		#endregion

		#region Parse

		void Parse(string httpString, bool filterWithUsername)
		{
			_selrovoControllers = new List<SelrovoControllerInfo>();

			// Lines are split on newline only. Blank lines are skipped, and every other line needs
			// at least five comma-separated fields (id, IP, user, two forwarding servers), or
			// indexing throws.
			var splittedLines = httpString.Split(new[] { '\n' });
			foreach (var line in splittedLines)
				{
				if (line.Trim() == string.Empty) continue;

				var items = line.Split(new[] { ',' });

				// This is an exact, case-sensitive match on the third field. With a null Username
				// nothing matches, so the list ends up empty.
				if ((filterWithUsername) && (items[2] != Username)) continue;

                _selrovoControllers.Add(new SelrovoControllerInfo(items[0], items[1], items[2], items[3], items[4]));
			}
		}

		#endregion

		public ReadOnlyCollection<SelrovoControllerInfo> Controllers
		{
			get { return _selrovoControllers.AsReadOnly(); }
		}

		public string Username { get; private set; }

		/// <summary>
		/// Address of the locator server that the constructor asks.
		/// </summary>
		public static string LocatorAddress { get; set; } = "https://sta1.selrovo.com/locator.php";

		public SelrovoControllers() : this(null, false) { }

		public SelrovoControllers(string username, bool filterWithUsername)
		{
			Username = username;
			// A null username sends no query, and the name a b becomes ?username=a%20b.
			var args = username == null ? "" : $"?username={Uri.EscapeDataString(username)}";
			var httpString = $"{LocatorAddress}{args}";
			using (var client = new HttpClient())
			{
                client.Timeout = TimeSpan.FromMinutes(2.0);

                var task = client.GetStringAsync(httpString);
                ((IAsyncResult)task).AsyncWaitHandle.WaitOne();

                if (task.IsCanceled)
                    throw new SelrovoConnectionException("HttpGetString canceled!", task.Exception);

                if (task.IsFaulted)
                    throw new SelrovoConnectionException("HttpGetString failed!", task.Exception);

                Parse(task.Result, filterWithUsername);
			}
		}
	}
}
