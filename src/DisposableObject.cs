using System;
using System.Collections;
using System.Collections.Generic;

namespace DorbeVex.Common
{
	/// <summary>
	/// A basic disposable object that implements the IDisposable pattern correctly.
	/// </summary>
	public abstract class DisposableObject : IDisposableEx
	{
		/// <summary>
		/// Base for IDisposable types. Subclasses override Dispose(bool), free managed members only
		/// when disposing is true, and call the base to set IsDisposed.
		/// </summary>
		protected DisposableObject()
		{
		}

		public bool IsDisposed
		{
			get;
			private set;
		}

		/// <summary>
		/// Dispose method that executes dispose with disposing equal to true
		/// and suppresses garbage collection.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose method to be called by all extending Disposable classes.
		/// </summary>
		/// <param name="disposing">
		/// If <see langword="true"/>, was by choice, otherwise an error has occurred and this was called by the destructor.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			IsDisposed = true;
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~DisposableObject()
		{
			// Runs only when Dispose was never called, because Dispose suppresses finalization.
			Dispose(false);
		}

		/// <summary>
		/// Cleans up the member by calling its <see cref="IDisposable.Dispose"/> method, if the member is <see langword="IDisposable"/>.
		/// </summary>
		/// <param name="member">The member to dispose.</param>
		protected static void DisposeMember(object member)
		{
			IDisposable disposable = member as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}

		/// <summary>
		/// Cleans up any non-<see langword="null"/> items in the given <see cref="IEnumerable"/>
		/// by calling its <see cref="IDisposable.Dispose"/> method.
		/// </summary>
		/// <param name="collection">The collection to dispose.</param>
		protected static void DisposeCollection(IEnumerable collection)
		{
			if (collection != null)
			{
				foreach (object o in collection)
				{
					DisposeMember(o);
				}

				// Items are disposed before the collection itself, since disposing the container
				// first could make enumeration fail.
				DisposeMember(collection);
			}
		}

		/// <summary>
		/// Cleans up any non-<see langword="null"/> items in the given <see cref="IDictionary"/>
		/// by calling its <see cref="IDisposable.Dispose"/> method.
		/// </summary>
		/// <param name="dictionary">The dictionary to dispose.</param>
		protected static void DisposeDictionary<K, V>(IDictionary<K, V> dictionary)
		{
			if (dictionary != null)
			{
				foreach (KeyValuePair<K, V> keyValuePair in dictionary)
				{
					// Only values are disposed; keys are left alone.
					DisposeMember(keyValuePair.Value);
				}

				DisposeMember(dictionary);
			}
		}
	}
}
