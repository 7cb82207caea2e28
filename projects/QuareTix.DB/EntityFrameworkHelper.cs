/*
 * Walks an include expression such as x => x.Order.Customer and gathers the properties it touches
 * into the given list, root first. Anything other than lambdas, member access, static calls and
 * parameters raises InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq.Expressions;
using System.Reflection;

namespace QuareTix.DB
{
  internal static class EntityFrameworkHelper
  {
    internal static void CollectRelationalMembers(Expression exp, IList<PropertyInfo> members)
    {
      if (exp.NodeType == ExpressionType.Lambda)
      {
        CollectRelationalMembers(((LambdaExpression)exp).Body, members);
      }
      else if (exp.NodeType == ExpressionType.MemberAccess)
      {
        MemberExpression memberEx = (MemberExpression)exp;
        // Recursing into the owner before adding keeps path order: for x.Order.Customer, Order is
        // added first, then Customer.
        CollectRelationalMembers(memberEx.Expression, members);
        members.Add((PropertyInfo)memberEx.Member);
      }
      else if (exp.NodeType == ExpressionType.Call)
      {
        MethodCallExpression methodEx = (MethodCallExpression)exp;
        if (!methodEx.Method.IsStatic)
        {
          throw new InvalidOperationException("Includes are only supported for entity members");
        }

        // Static calls, including extension methods such as Select, are walked through their
        // arguments, so members of a nested lambda join the same list.
        foreach (Expression arg in methodEx.Arguments)
        {
          CollectRelationalMembers(arg, members);
        }
      }
      else if (exp.NodeType == ExpressionType.Parameter)
      {
        // Do nothing
      }
      else
      {
        throw new InvalidOperationException("Includes are only supported for entity members");
      }
    }
  }
}
