namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// One line of the list of missing information: a category header or a message beneath it.
    /// </summary>
    public class BiztaxOnvolledigeInformatieErrorMessage
    {
        public string Message { get; private set; }

        public BiztaxOnvolledigeInformatieErrorMessageTypes Type { get; private set; }

        public bool IsCategory
        {
            get { return Type == BiztaxOnvolledigeInformatieErrorMessageTypes.Category; }
        }

        public BiztaxOnvolledigeInformatieErrorMessage(string message, BiztaxOnvolledigeInformatieErrorMessageTypes type)
        {
            Message = message;
            Type = type;
        }

        public override string ToString()
        {
            return Message;
        }
    }
}
