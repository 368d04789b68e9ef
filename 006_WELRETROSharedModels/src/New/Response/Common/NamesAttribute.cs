/*
 * Attribute that carries a list of names. With no AttributeUsage it may target any element, once
 * per element.
 */
using System;
namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class NamesAttribute : Attribute
    {
        public string[] Values { get; set; }
    }
}
