// Stand-in for Microsoft's Concurrency and Coordination Runtime (CCR), which no package registry
// serves. It holds only the members that the project's files use, written from those callers, and
// runs tasks in the plainest way: an iterator runs on one thread, and each task it yields finishes
// before the iterator resumes (a nested iterative task runs to its end, a receiver waits until its
// port holds a message and then runs its handler, a yielded null is skipped).
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Ccr.Core
{
    public interface ITask
    {
        /// <summary>Runs the task to its end on the calling thread.</summary>
        void Run();
    }

    public delegate IEnumerator<ITask> IteratorHandler();
    public delegate IEnumerator<ITask> IteratorHandler<T0>(T0 p0);
    public delegate IEnumerator<ITask> IteratorHandler<T0, T1>(T0 p0, T1 p1);
    public delegate IEnumerator<ITask> IteratorHandler<T0, T1, T2>(T0 p0, T1 p1, T2 p2);
    public delegate void Handler<T>(T parameter);

    /// <summary>A message that carries nothing: only its arrival counts.</summary>
    public class EmptyValue
    {
    }

    public class IterativeTask : ITask
    {
        private readonly IteratorHandler m_handler;

        public IterativeTask(IteratorHandler handler)
        {
            m_handler = handler;
        }

        public void Run()
        {
            RunToEnd(m_handler());
        }

        /// <summary>Runs an iterator, each yielded task to its end before the next step.</summary>
        public static void RunToEnd(IEnumerator<ITask> iterator)
        {
            using (iterator)
            {
                while (iterator.MoveNext())
                {
                    if (iterator.Current != null)
                    {
                        iterator.Current.Run();
                    }
                }
            }
        }
    }

    public class IterativeTask<T0> : IterativeTask
    {
        public IterativeTask(T0 p0, IteratorHandler<T0> handler)
            : base(() => handler(p0))
        {
        }
    }

    public class IterativeTask<T0, T1> : IterativeTask
    {
        public IterativeTask(T0 p0, T1 p1, IteratorHandler<T0, T1> handler)
            : base(() => handler(p0, p1))
        {
        }
    }

    public class IterativeTask<T0, T1, T2> : IterativeTask
    {
        public IterativeTask(T0 p0, T1 p1, T2 p2, IteratorHandler<T0, T1, T2> handler)
            : base(() => handler(p0, p1, p2))
        {
        }
    }

    /// <summary>A queue of messages. A message posted before anyone waits stays queued.</summary>
    public class Port<T>
    {
        private readonly Queue<T> m_messages = new Queue<T>();

        public void Post(T item)
        {
            lock (m_messages)
            {
                m_messages.Enqueue(item);
                Monitor.PulseAll(m_messages);
            }
        }

        internal T Take()
        {
            lock (m_messages)
            {
                while (m_messages.Count == 0)
                {
                    Monitor.Wait(m_messages);
                }
                return m_messages.Dequeue();
            }
        }
    }

    public static class Arbiter
    {
        /// <summary>
        /// A task that waits for one message on the port, then runs the handler with it. Every
        /// caller here passes persist false, so a receiver handles one message.
        /// </summary>
        public static ITask Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(port, handler);
        }

        private class Receiver<T> : ITask
        {
            private readonly Port<T> m_port;
            private readonly Handler<T> m_handler;

            public Receiver(Port<T> port, Handler<T> handler)
            {
                m_port = port;
                m_handler = handler;
            }

            public void Run()
            {
                m_handler(m_port.Take());
            }
        }
    }

    /// <summary>Where the host's calls run: on a pool thread, which carries no synchronization
    /// context, so the completions the task waits for are not queued behind the waiting caller.</summary>
    public class DispatcherQueue
    {
        public void RunToEnd(ITask task)
        {
            Task.Run(() => task.Run()).GetAwaiter().GetResult();
        }
    }

    /// <summary>Coordination of exclusive and concurrent receivers; held by the driver, unused.</summary>
    public class Interleave
    {
    }
}
