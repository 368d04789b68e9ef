/*
 * Declares the property attributes used by the models. ResponseTypeAttribute is a plain marker
 * that GetPropertyList checks to decide which response properties to write. The other attributes
 * derive from DescriptionAttribute and store their constructor text as the description, so the
 * standard Description property returns that text. Identifier has only the inherited parameterless
 * constructor and therefore an empty description.
 */
using System;

namespace LFBaseClient.Models
{
  

    [AttributeUsage(AttributeTargets.Property)]
    public class ResponseTypeAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class Identifier : System.ComponentModel.DescriptionAttribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class ZalreRoComments : System.ComponentModel.DescriptionAttribute
    {
        public ZalreRoComments(string description)
        {
            this.DescriptionValue = description;
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class VendorRequired : System.ComponentModel.DescriptionAttribute
    {
        public VendorRequired(string description)
        {
            this.DescriptionValue = description;
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class VendorComments : System.ComponentModel.DescriptionAttribute
    {
        public VendorComments(string description)
        {
            this.DescriptionValue = description;
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public class VendorNode : System.ComponentModel.DescriptionAttribute
    {
        public VendorNode(string description)
        {
            this.DescriptionValue = description;
        }
    }
}
