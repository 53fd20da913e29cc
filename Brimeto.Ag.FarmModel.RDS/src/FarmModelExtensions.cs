/*
 * Get-or-create helpers that keep a Summary's farms, fields, crops, commodities, vehicles and
 * tasks, and a task's sessions, unique by key. Each scans its collection with FirstOrDefault and
 * adds a new object only when no entry has that key, so repeated calls with one key return the
 * same instance. Fields reach their farm, and commodities their crop, through these same helpers,
 * so creating a child can add its parent too. Most return null for a null or empty key instead of
 * creating anything.
 */
using System;
using System.Linq;

namespace Brimeto.Ag.FarmModel.RDS
{
    static class FarmModelExtensions
    {
        public static Task GetOrCreateTask(this Summary summary, TaskType taskType, Field field, Crop crop, int cropYear, Vehicle vehicle)
        {
            // The key joins task type, farm key, field key, crop key and crop year; null parts
            // become empty segments, so tasks with no field and no crop share one key whenever
            // type and year match.
            var key = $"{taskType}_{field?.Farm?.Key}_{field?.Key}_{crop?.Key}_{cropYear}";
            var task = summary.Tasks.FirstOrDefault(t => t.Key == key);
            if (task == null)
            {
                // Name, type, field and crop are set only on creation; a later call with the same
                // key returns the existing task unchanged, and a null field gives a name starting
                // with a space.
                task = new Task(key)
                {
                    Name = $"{field?.Name} {taskType}",
                    Type = taskType,
                    Field = field,
                    Crop = crop,
                };
                summary.Tasks.Add(task);
            }

            return task;
        }

        public static Session GetOrCreateSession(this Task task, string key)
        {
            // An empty key means the session cannot be identified, so no session is created and
            // callers get null.
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var session = task.Sessions.FirstOrDefault(s => s.Key == key);
            if (session == null)
            {
                session = new Session(key);
                task.Sessions.Add(session);
            }

            return session;
        }

        public static Farm GetOrCreateFarm(this Summary summary, string key, string name)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var farm = summary.Farms.FirstOrDefault(f => f.Key == key);
            if (farm == null)
            {
                farm = new Farm(key)
                {
                    Name = name,
                };
                summary.Farms.Add(farm);
            }

            return farm;
        }

        public static Field GetOrCreateField(this Summary summary, string key, string name, string farmKey, string farmName)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var field = summary.Fields.FirstOrDefault(f => f.Key == key);
            if (field == null)
            {
                // The farm is linked only when the field is first created; a later call with a
                // different farmKey leaves an existing field's farm as it was.
                field = new Field(key)
                {
                    Name = name,
                    Farm = !string.IsNullOrEmpty(farmKey) ? GetOrCreateFarm(summary, farmKey, farmName) : null,
                };
                summary.Fields.Add(field);
            }

            return field;
        }

        public static Crop GetOrCreateCrop(this Summary summary, string key, string name, string cropVarietyName)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var crop = summary.Crops.FirstOrDefault(c => c.Key == key);
            if (crop == null)
            {
                crop = new Crop(key)
                {
                    Name = name,
                    Subcrop = cropVarietyName,
                };
                summary.Crops.Add(crop);
            }

            return crop;
        }

        public static Commodity GetOrCreateCommodity(this Summary summary, string key, string name, string cropVarietyName)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // The as-cast yields null when the product found with this key is not a Commodity, and
            // then a new Commodity with the same key is added to Products as well.
            var commodity = summary.Products
                .FirstOrDefault(p => p.Key == key)
                as Commodity;
            if (commodity == null)
            {
                // The crop is looked up or created with the commodity's own key and name, so each
                // commodity has a Crop of the same key in summary.Crops.
                commodity = new Commodity(key)
                {
                    Name = name,
                    CropGrown = GetOrCreateCrop(summary, key, name, cropVarietyName),
                    Units = Units.BushelPerAcreYield,
                };
                summary.Products.Add(commodity);
            }

            return commodity;
        }

        public static Vehicle GetOrCreateVehicle(this Summary summary, string key, string name, VehicleType vehicleType)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            var vehicle = summary.Vehicles.FirstOrDefault(v => v.Key == key);
            if (vehicle == null)
            {
                vehicle = new Vehicle(key)
                {
                    Name = name,
                    Type = vehicleType,
                };
                summary.Vehicles.Add(vehicle);
            }

            return vehicle;
        }
    }
}
