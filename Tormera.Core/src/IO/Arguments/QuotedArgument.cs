namespace Tormera.Core.IO.Arguments
{
    /// <summary>
    /// An argument in double quotes, so that one holding spaces stays one argument.
    /// </summary>
    public class QuotedArgument : IProcessArgument
    {
        private readonly IProcessArgument _argument;

        public QuotedArgument(IProcessArgument argument)
        {
            _argument = argument;
        }

        public string Render()
        {
            return _argument.Render().Quote();
        }

        public override string ToString()
        {
            return Render();
        }
    }
}
