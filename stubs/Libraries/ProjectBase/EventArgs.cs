// Replaces ProjectBase.Utils.EventArgs<T> and EventArgs<T1, T2>: event arguments that carry values.
namespace ProjectBase.Utils
{
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T args)
        {
            Args = args;
        }

        public T Args { get; private set; }
    }

    public class EventArgs<T1, T2> : EventArgs<T1>
    {
        public EventArgs(T1 args, T2 args1) : base(args)
        {
            Args1 = args1;
        }

        public T2 Args1 { get; private set; }
    }
}
