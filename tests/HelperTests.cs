/*
 * Tests small shared helpers: a size-capped dictionary, a system clock that tests can fix, the
 * DisposableObject base class, text formatting extensions and design-mode detection. The private
 * classes at the end are fixtures: Counted counts its Dispose calls, Owner passes its fields to
 * the base class disposal helpers, Dumped has one property that throws, and DesignSite always
 * reports design mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Xunit;

namespace DorbeVex.Common.Tests
{
	public class HelperTests
	{
		[Fact]
		public void CircularDictionaryDropsTheOldestAddedKey()
		{
			// Capacity 3. Adding D through the ICollection interface also evicts the oldest key,
			// A, which leaves B, C and D.
			var dictionary = new CircularDictionary<string, int>(3) { { "A", 1 }, { "B", 2 }, { "C", 3 } };
			((ICollection<KeyValuePair<string, int>>)dictionary).Add(new KeyValuePair<string, int>("D", 4));
			Assert.Equal(new[] { "B", "C", "D" }, dictionary.Keys.OrderBy(k => k));

			// The indexer adds X without evicting anything, so the count grows to 4, and setting B
			// again does not make it newer.
			dictionary["X"] = 9;
			dictionary["B"] = 20;
			Assert.Equal(4, dictionary.Count);
			// Add evicts the oldest key by order of adding, here B even though it was just
			// updated, then adds E: the count stays at 4 and the keys are C, D, E and X.
			dictionary.Add("E", 5);
			Assert.Equal(new[] { "C", "D", "E", "X" }, dictionary.Keys.OrderBy(k => k));

			Assert.True(dictionary.TryGetValue("E", out int value) && value == 5);
			Assert.Contains(9, dictionary.Values);
			Assert.True(((ICollection<KeyValuePair<string, int>>)dictionary).Contains(new KeyValuePair<string, int>("X", 9)));
			var copy = new KeyValuePair<string, int>[5];
			((ICollection<KeyValuePair<string, int>>)dictionary).CopyTo(copy, 1);
			Assert.Equal(4, copy.Skip(1).Count(pair => pair.Key != null));
			// Removing by key is not supported and throws MethodAccessException.
			Assert.Throws<MethodAccessException>(() => dictionary.Remove("C"));
		}

		[Fact]
		public void SystemClockIsFixedUntilDisposed()
		{
			var fixedTime = new DateTime(2020, 5, 1, 12, 0, 0, DateTimeKind.Local);
			// While the returned scope is alive, Now returns the fixed time and UtcNow returns
			// that time converted to UTC. After Dispose the real clock is back, checked with a
			// 5-second tolerance.
			using (SystemClock.Explicit(fixedTime))
			{
				Assert.Equal(fixedTime, SystemClock.Now);
				Assert.Equal(fixedTime.ToUniversalTime(), SystemClock.UtcNow);
			}

			Assert.True(Math.Abs((SystemClock.Now - DateTime.Now).TotalSeconds) < 5);
		}

		[Fact]
		public void DisposableObjectDisposesWhatItIsGiven()
		{
			var member = new Counted();
			var items = new[] { new Counted(), new Counted() };
			var key = new Counted();
			var values = new Dictionary<Counted, Counted> { { key, new Counted() } };
			var owner = new Owner(member, items, values);

			// Dispose() must call Dispose(true) once. Each array item and each dictionary value is
			// disposed once, while dictionary keys are left alone.
			owner.Dispose();

			Assert.True(owner.IsDisposed);
			Assert.True(owner.DisposedByChoice);
			Assert.Equal(1, member.Disposals);
			Assert.All(items, item => Assert.Equal(1, item.Disposals));
			Assert.Equal(1, values[key].Disposals);
			Assert.Equal(0, key.Disposals);
		}

		[Fact]
		public void ExtensionsFormatValuesAndProperties()
		{
			// The name is padded with dots to the given width, 4 letters plus 4 dots = 8, followed
			// by "= " and the value.
			Assert.Equal("Port....= 80" + Environment.NewLine, new StringBuilder().AppendValue("Port", "80", 8).ToString());
			// Names are padded to the longest property name plus four dots, 10 + 4 = 14
			// characters, then a space and the value. The throwing Broken property is left out,
			// and null gives an empty string.
			Assert.Equal(
				"Name.......... disk" + Environment.NewLine + "LongerName.... 5" + Environment.NewLine,
				new Dumped().DumpProperties());
			Assert.Equal(string.Empty, ((object)null).DumpProperties());
		}

		[Fact]
		public void DesignModeComesFromTheSite()
		{
			var component = new Component();
			// A component with no site is not in design mode; the answer is taken from its site's
			// DesignMode.
			Assert.False(DesignerDetector.IsComponentInDesignMode(component));
			component.Site = new DesignSite();
			Assert.True(DesignerDetector.IsComponentInDesignMode(component));
		}

		private sealed class Counted : IDisposable
		{
			public int Disposals { get; private set; }

			public void Dispose()
			{
				this.Disposals++;
			}
		}

		/// <summary>
		/// Hands each kind of field to the matching base class helper before calling the base
		/// Dispose, and records the disposing flag it was given.
		/// </summary>
		private sealed class Owner : DisposableObject
		{
			private readonly object member;
			private readonly Counted[] items;
			private readonly Dictionary<Counted, Counted> values;

			public Owner(object member, Counted[] items, Dictionary<Counted, Counted> values)
			{
				this.member = member;
				this.items = items;
				this.values = values;
			}

			public bool DisposedByChoice { get; private set; }

			protected override void Dispose(bool disposing)
			{
				this.DisposedByChoice = disposing;
				DisposeMember(this.member);
				DisposeCollection(this.items);
				DisposeDictionary(this.values);
				base.Dispose(disposing);
			}
		}

		private sealed class Dumped
		{
			public string Name
			{
				get { return "disk"; }
			}

			public int LongerName
			{
				get { return 5; }
			}

			/// <summary>
			/// Throws on read, so the property dump has to skip it instead of failing.
			/// </summary>
			public int Broken
			{
				get { throw new InvalidOperationException(); }
			}
		}

		private sealed class DesignSite : ISite
		{
			public IComponent Component
			{
				get { return null; }
			}

			public IContainer Container
			{
				get { return null; }
			}

			public bool DesignMode
			{
				get { return true; }
			}

			public string Name { get; set; }

			public object GetService(Type serviceType)
			{
				return null;
			}
		}
	}
}
