using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Specification;

namespace Ralrolio.Core.Domain
{
    /// <seealso cref="IRepositoryFactory"/>
    public interface IRepositoryFactoryWithTypeId<TTypeId>
    {
        /// <summary>
        /// Gets the repository for the specified entity
        /// </summary>
        /// <typeparam name="TEntity">Entity</typeparam>
        /// <returns>Repository</returns>
        IRepositoryWithTypedId<TEntity, TTypeId> GetRepository<TEntity>() where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets the entity by id.
        /// 
        /// Note. Si el valor del id es igual al valor por defecto de la cálve primaria
        /// entonces se devuelve null. por ejemplo, si el id es 0 entonces se devuelve null
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="id">The id.</param>
        TEntity GetById<TEntity>(TTypeId id) where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets the entity by id.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="id">The id.</param>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        TEntity GetById<TEntity>(TTypeId id, params Expression<Func<TEntity, object>>[] relations) where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Saves the specified entity. Uses FluentNHibernate Automapper conventions 
        /// to determine if an entity has to be saved or updated.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void SaveOrUpdate<TEntity>(TEntity entity) where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets all entities of the specified type.
        /// </summary>
        /// <typeparam name="TEntity">The type.</typeparam>
        IQueryable<TEntity> GetAll<TEntity>() where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets all entities of the specified type.
        /// </summary>
        /// <typeparam name="TEntity">The type.</typeparam>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        IQueryable<TEntity> GetAll<TEntity>(params Expression<Func<TEntity, object>>[] relations) where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets all entities that meet the specification expression
        /// </summary>
        IQueryable<TEntity> GetAllMatching<TEntity>(ISpecification<TEntity> specification) where TEntity : EntityWithTypedId<TTypeId>;

        /// <summary>
        /// Gets one entity that meets the specification expression 
        /// </summary>
        TEntity GetSingleMatching<TEntity>(ISpecification<TEntity> specification) where TEntity : EntityWithTypedId<TTypeId>;
    }
}
