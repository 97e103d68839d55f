using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

namespace GALRANIA.Common {
	/// <summary>
	/// While open on a thread, Tiff.Save on that thread leaves writing files to worker threads;
	/// Dispose waits for them all and rethrows the first failure.
	/// </summary>
	public sealed class ThreadList : IDisposable {
		[ThreadStatic]
		private static ThreadList s_Current;
		private readonly ThreadList m_Previous;
		private readonly List<Task> m_Tasks = new List<Task>();
		private bool m_Disposed;

		internal static ThreadList Current => s_Current;

		public ThreadList()
		{
			m_Previous = s_Current;
			s_Current = this;
		}

		internal void WriteFile(string fileName, byte[] data)
		{
			m_Tasks.Add(Task.Run(() => File.WriteAllBytes(fileName, data)));
		}

		public void Dispose()
		{
			if (m_Disposed) {
				return;
			}
			m_Disposed = true;
			if (s_Current == this) {
				s_Current = m_Previous;
			}
			Exception first = null;
			foreach (var task in m_Tasks) {
				try {
					task.Wait();
				} catch (AggregateException e) {
					first = first ?? e.InnerException;
				}
			}
			if (first != null) {
				ExceptionDispatchInfo.Capture(first).Throw();
			}
		}
	}
}
