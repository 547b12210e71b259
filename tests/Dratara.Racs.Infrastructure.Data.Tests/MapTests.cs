/*
 * Exercises the object map service and the custom element type service against one migrated
 * database that the class's tests share. The map test inserts a map through the service and writes
 * a door and an organisation-to-map link directly through a context. It then replaces the map's
 * elements twice, reads the map back, checks the permission query before and after the door is
 * assigned to the organisation, and deletes the map. The counts it asserts assume no other test in
 * the class leaves a map behind, and the type test adds none.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class MapTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly ObjectMapService _maps;

        public MapTests(MigratedDatabase database)
        {
            _database = database;
            var factory = database.ContextFactory;
            // The repository, the permission validator and the service all use the fixture's
            // context factory, so the service sees the rows the test saves through its own
            // contexts.
            _maps = new ObjectMapService(new ObjectMapRepository(factory), null, new RacsDataPermissionValidatorFactory(factory), factory);
        }

        [Fact]
        public void A_map_is_stored_with_its_elements_which_an_organization_may_not_see_unless_their_objects_are_assigned_to_it()
        {
            var mapId = _maps.Insert(new ObjectMap { Name = "Ground floor", MapSource = new byte[] { 1, 2, 3 }, MapBackgroundType = MapBackgroundType.Image });
            var door = new AccessDoor { Name = "Main door" };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(door);
                context.Add(new OrganizationObjectMap { OrganizationID = 5, ObjectMapID = mapId });
                // Saving here assigns door.ID, which DoorElement reads; organisation 5 is linked
                // to the map but not yet to the door.
                context.SaveChanges();
            }
            _maps.UpdateElements(mapId, new[] { DoorElement(door, 10) }, false);
            // The second call, with Y 20, leaves a single element holding 20, as checked below, so
            // an update replaces the map's elements instead of adding to them.
            _maps.UpdateElements(mapId, new[] { DoorElement(door, 20) }, false);

            var stored = _maps.GetById(mapId);
            Assert.Equal("Ground floor", stored.Name);
            Assert.Equal(new byte[] { 1, 2, 3 }, stored.MapSource);
            Assert.Equal(new[] { "Ground floor" }, _maps.GetAllListItems().Select(m => m.Name));
            // True because organisation 5 sees the map while the door on it is not yet assigned to
            // that organisation.
            Assert.True(_maps.MapContainsOrganizationNotPermittedElements(mapId));

            using (var context = _database.ContextFactory.Create())
            {
                Assert.Equal(new[] { 20.0 }, context.Set<ObjectMapElement>().Where(e => e.MapID == mapId).Select(e => e.PositionY.Value).ToList());
                context.Add(new OrganizationAccessDoor { OrganizationID = 5, AccessDoorID = door.ID });
                context.SaveChanges();
            }
            Assert.False(_maps.MapContainsOrganizationNotPermittedElements(mapId));

            _maps.Delete(_maps.GetById(mapId), true, false);
            Assert.Equal(0, _maps.Count());
        }

        /// <summary>
        /// Builds an element that points at the door by its object code and ID, with 10 before the
        /// Y position and the door's name; the door must already be saved so its ID is set.
        /// </summary>
        private static ObjectMapElement DoorElement(AccessDoor door, double positionY)
        {
            return ObjectMapElement.CreateNew(1, (short)RacsSystemObjectCodes.AccessDoor, door.ID, 10, positionY, null, null, null, true, null, door.Name, null, null, 0);
        }
    
        [Fact]
        public void A_custom_element_type_keeps_its_appearance_in_each_state()
        {
            var types = new ObjectMapElementCustomTypeService(new ObjectMapElementCustomTypeRepository(_database.ContextFactory), null, null);
            var id = types.Insert(new ObjectMapElementCustomType
            {
                DisplayName = "Fire door",
                ObjectType = (short)RacsSystemObjectCodes.AccessDoor,
                StateAppearances = new List<ObjectMapElementCustomTypeStateAppearance>
                {
                    new ObjectMapElementCustomTypeStateAppearance { StateValue = 2, Icon = new byte[] { 7 }, StateColor = new StateColor { Color = Color.Red } }
                }
            });

            var stored = types.GetById(id);
            // Colours are compared as ARGB values because Color equality also compares how the
            // colour was named.
            Assert.Equal(Color.Red.ToArgb(), stored[2].StateColor.Color.ToArgb());
            Assert.Equal(new byte[] { 7 }, stored[2].Icon);
            // State 3 has no appearance, so the indexer yields null.
            Assert.Null(stored[3]);
        }
    }
}
