/*
 * Requires implementers to expose a read-only XML root name string.
 */
using WELRETRO.Shared.Models.Common.Components;
using System;

namespace WELRETRO.Shared.Models.Common.Components
{
    public interface IBaseXML
    {
        String XmlRoot { get; }
    }
}
