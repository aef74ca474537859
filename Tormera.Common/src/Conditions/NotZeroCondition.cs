namespace Tormera.Common.Conditions
{
    /// <summary>
    /// A counter that is true while it is not zero: each <see cref="Increment"/> is undone by one
    /// <see cref="Decrement"/>. Setting it false clears the count; setting it true makes a zero
    /// count one.
    /// </summary>
    public class NotZeroCondition : SimpleCondition
    {
        private readonly object _padlock = new object();
        private int _count;

        public NotZeroCondition()
            : base(false)
        {
        }

        public override bool Value
        {
            get => base.Value;
            set
            {
                lock (_padlock)
                {
                    if (!value)
                    {
                        _count = 0;
                    }
                    else if (_count == 0)
                    {
                        _count = 1;
                    }

                    base.Value = value;
                }
            }
        }

        public int Count => _count;

        public void Increment()
        {
            lock (_padlock)
            {
                _count++;
                base.Value = _count != 0;
            }
        }

        public void Decrement()
        {
            lock (_padlock)
            {
                if (_count > 0)
                {
                    _count--;
                }

                base.Value = _count != 0;
            }
        }
    }
}
