using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Specification;

namespace Ralrolio.Core.Domain
{
    /// <summary>
    /// Data access contract for int-keyed entities; IRepositoryFactoryWithTypeId covers other key
    /// types. IQueryable results are deferred, so the query runs only when enumerated. The bool
    /// flags on SaveOrUpdate and DeleteRange default to true, so passing false is an explicit
    /// opt-out. SqlQuery needs T to be a class with a public parameterless constructor, and values
    /// go in parameters rather than into the sql text. The relations arrays name properties to load
    /// eagerly and may be empty.
    /// </summary>
    public interface IRepositoryFactory
    {
        /// <summary>
           /// Gets the repository for the specified entity
           /// </summary>
           /// <typeparam name="TEntity">Entity</typeparam>
           /// <returns>Repository</returns>
        IRepository<TEntity> GetRepository<TEntity>() where TEntity : Entity;

        /// <summary>
        /// Gets the entity by id.
        /// 
        /// Note. Si el valor del id es igual al valor por defecto de la cálve primaria
        /// entonces se devuelve null. por ejemplo, si el id es 0 entonces se devuelve null
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="id">The id.</param>
        TEntity GetById<TEntity>(int id) where TEntity : Entity;

        /// <summary>
        /// Gets the entity by id.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="id">The id.</param>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        TEntity GetById<TEntity>(int id, params Expression<Func<TEntity, object>>[] relations) where TEntity : Entity;

        /// <summary>
        /// Gets a boolean indicating if the entity id exists.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        /// <param name="id">The entity id.</param>
        bool ExistsById<TEntity>(int id) where TEntity : Entity;

        /// <summary>
        /// Saves the specified entity. Uses FluentNHibernate Automapper conventions 
        /// to determine if an entity has to be saved or updated.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void SaveOrUpdate<TEntity>(TEntity entity) where TEntity : Entity;

        /// <summary>
        /// Saves the specified entity. Uses FluentNHibernate Automapper conventions 
        /// to determine if an entity has to be saved or updated.
        /// </summary>
        /// <param name="entities">The entities.</param>
        void SaveOrUpdate<TEntity>(IList<TEntity> entities, bool enableAutoDetectChangesValidate = true) where TEntity : Entity;

        /// <summary>
        /// Gets all entities of the specified type.
        /// </summary>
        /// <typeparam name="TEntity">The type.</typeparam>
        IQueryable<TEntity> GetAll<TEntity>() where TEntity : Entity;

        /// <summary>
        /// Gets all entities of the specified type.
        /// </summary>
        /// <typeparam name="TEntity">The type.</typeparam>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        IQueryable<TEntity> GetAll<TEntity>(params Expression<Func<TEntity, object>>[] relations) where TEntity : Entity; 

        /// <summary>
        /// Gets all entities that meet the specification expression
        /// </summary>
        IQueryable<TEntity> GetAllMatching<TEntity>(ISpecification<TEntity> specification) where TEntity : Entity;

        /// <summary>
        /// Gets all entities that meet the specification expression
        /// </summary>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        IQueryable<TEntity> GetAllMatching<TEntity>(ISpecification<TEntity> specification, params Expression<Func<TEntity, object>>[] relations) where TEntity : Entity;

        /// <summary>
        /// Gets one entity that meets the specification expression 
        /// </summary>
        TEntity GetSingleMatching<TEntity>(ISpecification<TEntity> specification) where TEntity : Entity;

        /// <summary>
        /// Gets one entity that meets the specification expression 
        /// </summary>
        /// <param name="relations">List of property expressions that represents the eager fetching relations</param>
        TEntity GetSingleMatching<TEntity>(ISpecification<TEntity> specification, params Expression<Func<TEntity, object>>[] relations) where TEntity : Entity;

        /// <summary>
        /// Deletes the entity with given id
        /// </summary>
        void Delete<TEntity>(int entityId) where TEntity : Entity;

        /// <summary>
        /// Deletes the entity list with given id
        /// </summary>
        void DeleteRange<TEntity>(IList<TEntity> list, bool enableAutoDetectChangesValidate = true) where TEntity : Entity;


        /// <summary>
        /// Unlike SaveOrUpdate and DeleteRange, this takes no enableAutoDetectChangesValidate flag.
        /// </summary>
        void AddRange<TEntity>(IList<TEntity> items) where TEntity : Entity;

        /// <summary>
        /// Deletes all the entities that meet the given where expression.
        /// </summary>
        void DeleteWhere<TEntity>(Expression<Func<TEntity, bool>> whereExpression) where TEntity : Entity;

        /// <summary>
        /// Gets the first id.
        /// </summary>
        /// <typeparam name="TEntity">The type of the entity.</typeparam>
        int GetFirstId<TEntity>() where TEntity : Entity;

        /// <summary>
        /// Mark as deleted the specified entity. Uses FluentNHibernate Automapper conventions
        /// to determine if an entity had to be marked as deleted.
        /// </summary>
        /// <param name="entity">The entity.</param>
        void MarkAsDeleted<TEntity>(TEntity entity) where TEntity : Entity;

        /// <summary>
        /// List counterpart of MarkAsDeleted(TEntity).
        /// </summary>
        void MarkAsDeleted<TEntity>(IList<TEntity> entityList) where TEntity : Entity;

        /// <summary>
        /// Ejecuta la query sql con la entidad mapeada y devuelve una lista con las entidades devueltas por la búsqueda
        /// </summary>
        IList<T> SqlQuery<T>(string sql, params object[] parameters) where T : class, new();
    }
}
