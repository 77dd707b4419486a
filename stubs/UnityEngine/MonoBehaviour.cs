// Stand-in for the Unity engine's MonoBehaviour (UnityEngine): the host drives it by name and moves its clock by hand.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Object
	{
		private class Repeating
		{
			public string methodName;

			public float next;

			public float repeatRate;
		}

		private readonly List<Repeating> repeating = new List<Repeating>();

		private float clock;

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			this.repeating.Add(new Repeating { methodName = methodName, next = this.clock + time, repeatRate = repeatRate });
		}

		public void SendMessage(string methodName)
		{
			this.Call(methodName, new object[0]);
		}

		public void SendMessage(string methodName, object value)
		{
			this.Call(methodName, new object[] { value });
		}

		// Stand-in only: moves this object's clock and calls each repeating method whose time has come, earliest first.
		public void Advance(float seconds)
		{
			this.clock += seconds;
			while (true)
			{
				Repeating due = null;
				foreach (Repeating entry in this.repeating)
				{
					if (entry.next <= this.clock && (due == null || entry.next < due.next))
					{
						due = entry;
					}
				}
				if (due == null)
				{
					return;
				}
				due.next += due.repeatRate;
				this.SendMessage(due.methodName);
			}
		}

		private void Call(string methodName, object[] parameters)
		{
			// A missing method throws here. Unity's SendMessage only logs an error.
			MethodInfo method = base.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method.Invoke(this, parameters);
		}
	}
}
