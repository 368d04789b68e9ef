using System;

namespace AWS_SQS
{
    /// <summary>
    /// Marker attribute with no data, used to tag properties that belong in a response.
    /// </summary>
    public class ResponseTypeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseTypeAttribute"/> class.
        /// </summary>
        public ResponseTypeAttribute()
        {
            //Default used
        }      
    }
}
