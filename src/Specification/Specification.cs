using System;
using System.Linq.Expressions;

namespace Ralrolio.Core.Domain.Specification
{
    /// <summary>
    /// Represents a specification that can accept any value (delegate expression) by which an entity
    /// can be queried.
    /// Encapsulate a specific query into an object, to re-use (compose) it on several repositories.
    /// </summary>
    /// <typeparam name="TEntity">The type of entity for this specification.</typeparam>
    /// <remarks>
    /// Every entity can be associated with a number of specifications. The specification can be given
    /// as parameter to an entity repository in order to query a collection of entities,
    /// that indirectly matches all given conditions. 
    /// </remarks>
    /// <example>
    /// What would be the invocation for a entity named Customer if you want to get all of those that are
    /// eligible for discounts?
    /// let the specification object be <b>DiscountCustomers</b>.
    /// <code>customerRepository.GetAllMatching(new DiscountCustomers())</code>
    /// 
    /// The DiscountCustomer class could look this:
    /// 
    /// <code>
    /// public class DiscountCustomers : Specification&lt;Customer&gt;
    /// {
    ///     private static int VeryFrequentTradingTreshold = 3;
    ///     private static decimal HighVolumeTradingTreshold = 50000;
    ///  
    ///     public override Expression&lt;Func&lt;Customer, bool>> IsSatisfiedBy()
    ///     {
    ///          return customer => 
    ///             customer.RegisteredAt.Relationship().IsVeryStrong() 
    ///             && customer.TradingProfile(VeryFrequentTradingTreshold, HighVolumeTradingTreshold)
    ///              .IsFrequentAndLucrativeCustomer();
    ///     }
    /// }
    /// </code>
    /// </example>
    public interface ISpecification<TEntity> where TEntity : class
    {
        /// <summary>
        /// Gets the expression that describes how to test whether an entity really matches this specification.
        /// </summary>
        Expression<Func<TEntity, bool>> IsSatisfiedBy();
    }
}
