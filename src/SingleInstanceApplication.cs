using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace AquariumBrowser.SingleInstanceApplication
{
    /// <summary>
    /// The command-line arguments that a second copy of the program handed to the first.
    /// </summary>
    public class InstanceCallbackEventArgs : EventArgs
    {
        public InstanceCallbackEventArgs(string[] commandLineArgs)
        {
            CommandLineArgs = commandLineArgs;
        }

        public string[] CommandLineArgs { get; private set; }
    }

    /// <summary>
    /// Keeps one copy of the program per name. The first copy owns a named mutex and listens on a
    /// named pipe; a later copy sends its command-line arguments through the pipe and is told to exit.
    /// </summary>
    public static class ApplicationInstanceManager
    {
        private static Mutex _instanceMutex;

        /// <summary>
        /// True in the first copy, whose callback then gets the arguments of every later copy.
        /// False in a later copy, after its arguments have been handed to the first.
        /// </summary>
        public static bool CreateSingleInstance(string name, EventHandler<InstanceCallbackEventArgs> callback)
        {
            bool createdNew;
            Mutex mutex = new Mutex(true, name, out createdNew);
            if (!createdNew)
            {
                mutex.Dispose();
                SendArguments(name, Environment.GetCommandLineArgs());
                return false;
            }
            _instanceMutex = mutex;
            Thread listener = new Thread(() => Listen(name, callback));
            listener.IsBackground = true;
            listener.Start();
            return true;
        }

        private static void SendArguments(string name, string[] args)
        {
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", name, PipeDirection.Out))
                {
                    pipe.Connect(5000);
                    BinaryWriter writer = new BinaryWriter(pipe);
                    writer.Write(args.Length);
                    foreach (string arg in args)
                        writer.Write(arg);
                    writer.Flush();
                }
            }
            catch (TimeoutException)
            {
                // The first copy is not listening (still starting or closing): the arguments are dropped.
            }
        }

        private static void Listen(string name, EventHandler<InstanceCallbackEventArgs> callback)
        {
            while (true)
            {
                using (NamedPipeServerStream pipe = new NamedPipeServerStream(name, PipeDirection.In))
                {
                    pipe.WaitForConnection();
                    try
                    {
                        BinaryReader reader = new BinaryReader(pipe);
                        string[] args = new string[reader.ReadInt32()];
                        for (int i = 0; i < args.Length; i++)
                            args[i] = reader.ReadString();
                        if (callback != null)
                            callback(null, new InstanceCallbackEventArgs(args));
                    }
                    catch (EndOfStreamException)
                    {
                        // The later copy went away before it had sent everything.
                    }
                }
            }
        }
    }
}
