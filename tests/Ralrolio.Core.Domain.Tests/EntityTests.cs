/*
 * Pins down the equality rules of entities and value objects. Stored entities compare by type and
 * id, transient ones by their domain signature or else only by reference, and value objects by
 * every property. Order and the two look-alike value types exist only as subjects for these
 * checks. Company and AppUser come from the security tests in the same namespace.
 */
using System;
using System.Collections.Generic;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Domain.Entities.Audit;
using Ralrolio.Core.Domain.Entities.Factory;
using Ralrolio.Core.Domain.Entities.Security;
using Xunit;

namespace Ralrolio.Core.Domain.Tests
{
    public class Order : Entity
    {
        public Company Customer { get; private set; }

        public void AssignCustomer(Company customer)
        {
            // Throws ArgumentException when the customer has no id yet, and lets null and stored
            // companies through.
            CheckNotNewAggregateAssignation(customer);
            Customer = customer;
        }
    }

    /// <summary>
    /// Money and Price get the same values below but are different types, and the type alone makes
    /// them unequal.
    /// </summary>
    public class Money : ValueObject
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }

    public class Price : ValueObject
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }
    }

    public class EntityTests
    {
        [Fact]
        public void StoredEntitiesAreEqualByIdAndNeverEqualToTransientOrOtherTypes()
        {
            var company = new Company();
            Assert.True(company.IsTransient());

            company.SetId(5);
            // A separate instance with the same id, showing that equality does not need the same
            // reference.
            var sameCompany = new Company().SetId(5);

            Assert.False(company.IsTransient());
            Assert.True(company == sameCompany);
            Assert.Equal(company.GetHashCode(), sameCompany.GetHashCode());
            Assert.True(company != new Company().SetId(6));
            // A transient entity never equals a stored one, even of the same type.
            Assert.True(company != new Company());
            // Same id but another type: unequal.
            Assert.False(company.Equals(new Order().SetId(5)));
            Assert.True((Company)null == null);
            Assert.True(company != null);
        }

        [Fact]
        public void HashIsCachedSoTransientEntityStaysFoundAfterGettingId()
        {
            var company = new Company();
            var set = new HashSet<Company> { company };
            var hash = company.GetHashCode();

            // The hash was taken while the entity had no id. Setting an id must not change it, or
            // the set would look in the wrong bucket and miss the entity.
            company.SetId(3);

            Assert.Equal(hash, company.GetHashCode());
            Assert.Contains(company, set);
        }

        [Fact]
        public void CheckNotNewAggregateAssignationRefusesOnlyTransientAggregate()
        {
            var order = new Order();

            Assert.Throws<ArgumentException>(() => order.AssignCustomer(new Company()));

            order.AssignCustomer(null);
            order.AssignCustomer((Company)new Company().SetId(1));
            Assert.Equal(1, order.Customer.Id);
        }

        [Fact]
        public void TransientLayoutsAreEqualBySignatureOnly()
        {
            var layout = LayoutFactory.CreateLayout(1, "grid", "screen", "mine");
            var same = LayoutFactory.CreateLayout(1, "grid", "screen", "mine");
            // IsActive is not part of the signature, so changing it keeps the layouts equal.
            same.IsActive = true;

            Assert.True(layout == same);
            Assert.Equal(layout.GetHashCode(), same.GetHashCode());
            Assert.True(layout != LayoutFactory.CreateLayout(1, "grid", "screen", "other"));
            Assert.True(layout != LayoutFactory.CreateLayout(1, "grid", "screen", null));

            // Once one layout is stored it no longer matches the transient one, even though the
            // signature is the same.
            same.SetId(9);
            Assert.True(layout != same);
        }

        [Fact]
        public void UsersAreEqualByUserName()
        {
            var user = new AppUser();
            user.WithName("Ana").WithUserName("ana");
            var same = new AppUser();
            // Different name but the same user name: equal.
            same.WithName("Other").WithUserName("ana");
            var other = new AppUser();
            other.WithUserName("bob");

            Assert.Equal(user, same);
            Assert.NotEqual(user, other);
        }

        [Fact]
        public void PermissionsAreEqualByIdentifierAndAmbitNotName()
        {
            var first = new Permission<Company>("One", "Read", (Company)new Company().SetId(1));
            // The first constructor argument differs while the second argument and the company id
            // match, and the two still compare equal.
            var same = new Permission<Company>("Two", "Read", (Company)new Company().SetId(1));
            var otherAmbit = new Permission<Company>("One", "Read", (Company)new Company().SetId(2));

            Assert.Equal(first, same);
            Assert.Equal(first.GetHashCode(), same.GetHashCode());
            Assert.NotEqual(first, otherAmbit);
            Assert.NotEqual(first, new Permission<Company>("One", "Write", first.Ambit));

            // With the ambit removed from one side only, the two differ. Once both have none, they
            // are equal again.
            first.RemoveAmbit();
            Assert.NotEqual(first, otherAmbit);

            otherAmbit.RemoveAmbit();
            Assert.Equal(first, otherAmbit);
        }

        [Fact]
        public void EntitiesWithoutSignatureAreEqualOnlyToThemselves()
        {
            var date = new DateTime(2026, 1, 1);
            var audit = new Audit { AuditDate = date, EntityId = 1, User = "ana" };
            var same = new Audit { AuditDate = date, EntityId = 1, User = "ana" };

            // Audit has no signature properties, so matching field values do not make two
            // instances equal.
            Assert.NotEqual(audit, same);
            Assert.Equal(audit, audit);
        }

        [Fact]
        public void ValueObjectsAreEqualWhenEveryPropertyIsEqual()
        {
            var money = new Money { Amount = 10m, Currency = "EUR" };
            var same = new Money { Amount = 10m, Currency = "EUR" };

            Assert.True(money == same);
            Assert.Equal(money.GetHashCode(), same.GetHashCode());
            Assert.True(money != new Money { Amount = 10m, Currency = "USD" });
            // The missing Currency is null against EUR, which is unequal.
            Assert.True(money != new Money { Amount = 10m });
            Assert.False(money.Equals(new Price { Amount = 10m, Currency = "EUR" }));
            Assert.True((Money)null == null);
            Assert.True(money != null);
        }
    }
}
