// Stand-in for UnityEngine.Analytics (Unity Analytics): custom events are printed and kept.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult
	{
		Ok
	}

	public static class Analytics
	{
		// Every custom event sent, in order, with a copy of its data.
		internal static readonly List<(string Name, Dictionary<string, object> Data)> Events = new List<(string Name, Dictionary<string, object> Data)>();

		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			List<string> shown = new List<string>();
			if (eventData != null)
			{
				foreach (KeyValuePair<string, object> entry in eventData)
				{
					data[entry.Key] = entry.Value;
					shown.Add(entry.Key + "=" + Convert.ToString(entry.Value, CultureInfo.InvariantCulture));
				}
			}
			Events.Add((customEventName, data));
			Debug.Log("Analytics: " + customEventName + " {" + string.Join(", ", shown) + "}");
			return AnalyticsResult.Ok;
		}

		internal static void Reset()
		{
			Events.Clear();
		}
	}
}
