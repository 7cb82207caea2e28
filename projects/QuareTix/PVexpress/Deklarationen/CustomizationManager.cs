/*
 * Dictionary of CustomizationItem by string key with no added members; Add throws on duplicate
 * keys.
 */
using System;
using System.Collections.Generic;

namespace QuareTix.PVexpress.Deklarationen
{
    public class CustomizationManager : Dictionary<String, CustomizationItem>
    {
    }
}
