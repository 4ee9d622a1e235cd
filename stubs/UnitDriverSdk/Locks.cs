// Stand-in for the video management host's unit driver SDK (no registry serves it): an exclusive
// lock for CCR iterators and a thread-safe dictionary. Only the members the project's files use.
using System;
using System.Collections.Concurrent;
using Microsoft.Ccr.Core;

namespace UnitDriverBase
{
    public interface ILockPort
    {
    }

    /// <summary>
    /// Taken by yielding Lock(), released by Dispose. The port holds one token while the lock is
    /// free; Lock() waits for it.
    /// </summary>
    public class CcrLock : IDisposable
    {
        private class LockPort : Port<EmptyValue>, ILockPort
        {
        }

        private readonly LockPort m_port;
        private bool m_held;

        public CcrLock(ILockPort lockPort)
        {
            m_port = (LockPort)lockPort;
        }

        public static ILockPort BuildLockPort()
        {
            LockPort port = new LockPort();
            port.Post(null);
            return port;
        }

        public ITask Lock()
        {
            return Arbiter.Receive(false, m_port, delegate(EmptyValue token) { m_held = true; });
        }

        public void Dispose()
        {
            if (m_held)
            {
                m_held = false;
                m_port.Post(null);
            }
        }
    }

    public class ThreadSafeDictionary<TKey, TValue> : ConcurrentDictionary<TKey, TValue>
    {
        public bool Remove(TKey key)
        {
            TValue value;
            return TryRemove(key, out value);
        }
    }
}
