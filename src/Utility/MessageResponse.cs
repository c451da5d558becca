namespace Utility.Comunication
{
    using System;
    using System.Collections.Generic;

    /// <summary>A call's answer: its Result, and the messages of what went wrong.</summary>
    public class MessageResponse<T>
    {
        public T Result { get; set; }
        public List<MessageResponseException> Exceptions { get; } = new List<MessageResponseException>();
    }

    public class MessageResponseException : Exception
    {
        public MessageResponseException(string message) : base(message)
        {
        }
    }
}
