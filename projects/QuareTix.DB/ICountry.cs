/*
 * Describes a country; IComparable<ICountry> lets a list of countries be sorted directly.
 */
using System;
namespace QuareTix.DB {
    public interface ICountry : IComparable<ICountry> {
        int ID { get; set; }
        string Name { get; set; }
        string IsoCode { get; set; }
        string IsoCode2 { get; set; }
    }
}
