/*
 * Builds a filter for Products_PVInvCalviVeln whose ID equals ProductID, by and-combining an
 * always-true specification with an ID comparison.
 */
using System;

namespace QuareTix.DB.PV3
{


  public class InverterCalviVelSpecification : Specification<Products_PVInvCalviVeln>
  {
    public Guid ProductID { get; set; }

    public override System.Linq.Expressions.Expression<Func<Products_PVInvCalviVeln, bool>> SatisfiedBy()
    {
      Specification<Products_PVInvCalviVeln> spec = new TrueSpecification<Products_PVInvCalviVeln>();

      // An unset ProductID stays Guid.Empty, which matches only a row with an empty ID.
      spec &= new DirectSpecification<Products_PVInvCalviVeln>(x => x.ID.Equals(ProductID));

      return spec.SatisfiedBy();
    }
  }
}
