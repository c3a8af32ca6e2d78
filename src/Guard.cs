using System;

namespace DorbeVex.Common
{
	/// <summary>
	/// Argument checks that throw when a value or condition is not as required.
	/// </summary>
	public static class Guard
	{
		public static void AgainstNull(object value, string name)
		{
			if (value == null)
			{
				throw new ArgumentNullException(name);
			}
		}

		public static void AgainstNullOrEmpty(string value, string name)
		{
			if (string.IsNullOrEmpty(value))
			{
				throw new ArgumentNullException(name);
			}
		}

		/// <summary>
		/// Guard.Against(condition).With&lt;TException&gt;(message) throws TException when the
		/// condition is true.
		/// </summary>
		public static Condition Against(bool condition)
		{
			return new Condition(condition);
		}

		public struct Condition
		{
			private readonly bool failed;

			public Condition(bool failed)
			{
				this.failed = failed;
			}

			public void With<TException>(string message) where TException : Exception
			{
				if (this.failed)
				{
					throw (TException)Activator.CreateInstance(typeof(TException), message);
				}
			}
		}
	}
}
