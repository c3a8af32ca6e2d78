/*
 * Adds to IDisposable a flag that tells whether disposal has happened.
 */
using System;

namespace DorbeVex.Common
{
	public interface IDisposableEx : IDisposable
	{
		bool IsDisposed { get; }
	}
}
