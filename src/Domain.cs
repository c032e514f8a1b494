using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Specification;

namespace Ralrolio.Core.Domain
{
    /// <summary>
    /// Represents a unit of work in the form of a repository.
    /// </summary>
    public interface IUnitOfWorkRepository
    {
        /// <summary>
        /// Gets the unit of work by which this repository is headed.
        /// </summary>
        IUnitOfWork UnitOfWork { get; }

    }
 

    /// <summary>
	/// Represents a standard repository service, which is aware of the currently used unit of work, 
    /// enabling transparent usage within a unit of work, without having to actually access the 
    /// corresponding UoW explicitly. However, it is possible to access the unit of work behind the 
	/// repository, if desired.
    /// </summary>
    /// <seealso cref="IUnitOfWorkRepository"/>
    /// <typeparam name="TEntity">The type of entity for which this repository service serves.</typeparam>
    /// <typeparam name="TId">The primary key type of <typeparamref name="TEntity"/>.</typeparam>
	public interface IRepositoryWithTypedId<TEntity, TId> : IUnitOfWorkRepository
        where TEntity : EntityWithTypedId<TId>
    {
		/// <summary>
		/// Implementations decide whether this writes immediately or only when the unit of work
		/// commits; callers should go through SubmitChanges to persist.
		/// </summary>
		void Save(TEntity item);
	    void Update(TEntity item);
	    void SaveOrUpdate(TEntity item);
		/// <summary>
		/// The list overload applies the same save-or-update rule to each item; an empty list
		/// leaves nothing to do.
		/// </summary>
		void SaveOrUpdate(IList<TEntity> items);
		void Delete(TEntity item);
	    /// <summary>
	    /// Deleting by key lets a caller remove a row without loading the entity first.
	    /// </summary>
	    void Delete(TId id);
        void DeleteRange(IList<TEntity> list);
        void AddRange(IList<TEntity> list);
		/// <summary>
		/// The predicate stays an expression tree so a provider can turn it into a query, which
		/// means it must only use members the provider can translate.
		/// </summary>
		void DeleteWhere(Expression<Func<TEntity, bool>> whereExpression);
		/// <summary>
		/// Mark the entity as to be tracked.
		/// </summary>
		/// <param name="entity">The entity to track.</param>
		/// <remarks>
		/// NH Brief: Associates an unsaved transient instance with the current Unit Of Work.
		/// </remarks>
		void Attach(TEntity entity);
		/// <summary>
		/// Makes an entity mapped to an NHibernate session detached.
		/// </summary>
		/// <param name="entity">The entity to evict.</param>
		void Evict(TEntity entity);
        /// <summary>
        /// Merge copies the state of a detached instance onto the tracked one, so it differs from
        /// Attach, which needs a transient instance.
        /// </summary>
        void Merge(TEntity item);
		/// <summary>
		/// Returns the object with the specified type and id.
		/// </summary>
		/// <remarks>
		/// NH Brief: a persistent instance with the identifier or null if there is no
		/// such persistent instance.
		/// </remarks>
		/// <param name="id">The entity id to retrieve.</param>
		TEntity GetById(TId id);
		/// <summary>
		/// Each relation expression names a navigation to load eagerly together with the entity;
		/// passing none behaves like the plain GetById.
		/// </summary>
		TEntity GetById(TId id, params Expression<Func<TEntity, object>>[] relations);
        IQueryable<TEntity> GetAll();
        /// <summary>
        /// The result is an IQueryable, so filtering on it is deferred and runs only when
        /// enumerated, inside the unit of work that owns the repository.
        /// </summary>
        IQueryable<TEntity> GetAll(params Expression<Func<TEntity, object>>[] relations);
        IQueryable<TEntity> GetAllMatching(ISpecification<TEntity> specification);
        /// <summary>
        /// The contract shown does not say what happens when several entities match the
        /// specification, so callers should not rely on either behaviour.
        /// </summary>
        TEntity GetSingleMatching(ISpecification<TEntity> specification);
		TEntity GetSingleMatching(ISpecification<TEntity> specification, params Expression<Func<TEntity, object>>[] relations);
        /// <summary>
        /// Parameters are passed apart from the SQL text so values need not be concatenated into
        /// the query string.
        /// </summary>
        IEnumerable<TEntity> ExecuteQuery(string sqlQuery, params object[] parameters);
		/// <summary>
		/// Mark the entity as to be deleted.
		/// </summary>
		/// <param name="entity">The entity to be deleted.</param>
		void MarkAsDeleted(TEntity entity);
	}

	/// <summary>
	/// Provides a standard repository object for the most common usage of entities that use an 
	/// integer as primary key type.
	/// </summary>
	/// <remarks>
	/// If you like to use entities, where their primary key is not simply an int, just use the base
	/// <see cref="IRepositoryWithTypedId{TEntity, TId}">IRepositoryWithTypedId</see> repository instead.
	/// </remarks>
	/// <typeparam name="TEntity">The type of the entity for which this service exists.</typeparam>
	public interface IRepository<TEntity> :
		IRepositoryWithTypedId<TEntity, int>, IUnitOfWorkRepository
        where TEntity : Entity
    {
        /// <summary>
        /// This is a cheap existence test for the int key, and spares callers from loading the
        /// entity only to check it for null.
        /// </summary>
        bool ExistsById(int id);
        /// <summary>
        /// Returns the first ID in the table, or zero if no exist rows.
        /// </summary>
        int GetFirstId();
    }

 
    /// <summary>
    /// Represents an Entry point to the RalrolioFramework.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
		/// <summary>
		/// Commits the current unit of work to the database.
		/// </summary>
		void SubmitChanges();
		/// <summary>
		/// Rollback pending uncommited changes in the unit of work
		/// </summary>
		void RollbackChanges();
        /// <summary>
        /// Gets the used connection string for this unit of work.
        /// </summary>
        string GetConnectionString();
        /// <summary>
        /// The flag switches automatic change detection on or off; a caller that turns it off for
        /// bulk work should turn it back on afterwards.
        /// </summary>
        void AutoDetectChangesValidate(bool enabled);
        /// <summary>
        /// Clearing the tracker drops every tracked entity, so changes made to them after this are
        /// not seen at the next SubmitChanges.
        /// </summary>
        void ClearChangeTracker();
    }

    /// <summary>
    /// Defines a common API for all type adapters.
    /// </summary>
    /// <remarks>
    /// This interface is required so that type adapters can participate in IoC, in 
    /// case the used IoC container doesn't support factory methods with
    /// generic parameters.
    /// </remarks>
    public interface ITypeAdapter
    {
        /// <summary>
        /// The target needs a public parameterless constructor because the adapter creates
        /// instances itself.
        /// </summary>
        IQueryable<TTarget> Adapt<TSource, TTarget>(IQueryable<TSource> source)
            where TSource : class
            where TTarget : class, new();
        TTarget Adapt<TSource, TTarget>(TSource source)
            where TSource : class
            where TTarget : class, new();
        /// <summary>
        /// The source is typed as object, so the adapter has to work out the source type at run
        /// time.
        /// </summary>
        IQueryable<TTarget> Adapt<TTarget>(IQueryable<object> source)
            where TTarget : class, new();
        TTarget Adapt<TTarget>(object source)
            where TTarget : class, new();
        /// <summary>
        /// This non-generic form is for callers that know the target type only at run time.
        /// </summary>
        object Adapt(Type targetType, object source);
        /// <summary>
        /// The repository factory is handed to the adapter, so a mapping can resolve related
        /// entities while it adapts.
        /// </summary>
        object Adapt(Type targetType, object source, IRepositoryFactory repositoryFactory);
    }

	/// <summary>
	/// Basic interface for the use of a type adapter factory within a IoC container.
	/// </summary>
	public interface ITypeAdapterFactory
	{
		/// <summary>
		/// Creates a new type adapter instance, configured appropriately.
		/// </summary>
		/// <returns>A type adapter instance.</returns>
		ITypeAdapter Create();
	}
} 
