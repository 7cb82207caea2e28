/*
 * Plain data holder of four string properties, with no defaults, validation or behaviour, so each
 * stays null until assigned.
 */
using System;

namespace QuareTix.PVexpress.Deklarationen
{
    public class CustomizationItem
    {
        public String ProgrammID { get; set; }

        public String ProgrammServerUpdateName { get; set; }

        public String ApplicationIdentifier { get; set; }

        public String FileVersion { get; set; }
    }
}
