/*
 * Declares the description attributes that label the event properties with free text. Each one
 * stores its text through DescriptionAttribute, so code that reads a DescriptionAttribute also
 * sees these labels.
 */
using System;
using System.ComponentModel;

namespace AWS_SQS
{
    /// <summary>
    /// AttributeUsage limits each of these attributes to properties and, by default, to a single
    /// use per property, so applying one twice or to a class fails to compile.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ZalreRoComments : DescriptionAttribute
    {
        public ZalreRoComments(string description)
            : base(description)
        {
            DescriptionValue = description;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VendorRequired : DescriptionAttribute
    {
        public VendorRequired(string description)
            : base(description)
        {
            DescriptionValue = description;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VendorComments : DescriptionAttribute
    {
        public VendorComments(string description)
            : base(description)
        {
            DescriptionValue = description;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VendorNode : DescriptionAttribute
    {
        public VendorNode(string description)
            : base(description)
        {
            DescriptionValue = description;
        }
    }
}
