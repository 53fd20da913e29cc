using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using TorraNor.Core.UOM;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.Resources;

namespace TorraNor.LandeFen.CardManager
{
    // The machine tree a card reader builds for its data: machine → components → sensors (→
    // values), the machine's containers and the products in them. The Get… methods return the
    // existing child of that code or add it, so a tree built again for the next file is the same
    // tree; keys are made from the owner's key and the code, so they are the same on every read.

    public partial class mpnCardMachine : mpnFieldOpResource
    {
        public mpnCardMachine()
        {
            Components = new List<mpnCardComponent>();
            Containers = new List<mpnCardContainer>();
        }

        public List<mpnCardComponent> Components { get; private set; }
        public List<mpnCardContainer> Containers { get; private set; }

        public static mpnCardMachine GetMachine(string name, object srcObject = null)
        {
            return new mpnCardMachine { Name = name, Code = name, Key = mpnCardResourceKey.Create(Guid.Empty, name), SrcObject = srcObject };
        }
    }

    public partial class mpnCardComponent : mpnFieldOpResource
    {
        public mpnCardComponent()
        {
            Components = new List<mpnCardComponent>();
            Sensors = new List<mpnCardSensor>();
        }

        public List<mpnCardComponent> Components { get; private set; }
        public List<mpnCardSensor> Sensors { get; private set; }
        /// <summary>Width in metres.</summary>
        public double Width { get; set; }
        public mpnSourceModes WidthMode { get; set; }
        public mpnSourceModes EngagedMode { get; set; }

        /// <summary>The component of that code under owner (a machine or a component), added when missing.</summary>
        public static mpnCardComponent GetComponent(mpnFieldOpResource owner, string name, string code)
        {
            List<mpnCardComponent> siblings = owner is mpnCardMachine ? ((mpnCardMachine)owner).Components : ((mpnCardComponent)owner).Components;
            mpnCardComponent component = siblings.FirstOrDefault(c => c.Code == code);
            if (component == null)
            {
                component = new mpnCardComponent { Name = name, Code = code, Parent = owner, Key = mpnCardResourceKey.Create(owner.Key, code) };
                siblings.Add(component);
            }
            return component;
        }
    }

    public partial class mpnCardSensor : mpnFieldOpResource
    {
        public mpnCardSensor()
        {
            SensorValues = new List<mpnCardSensorValue>();
            SlaveSensors = new List<mpnCardSensor>();
        }

        public mpnCardComponent Component
        {
            get { return Parent as mpnCardComponent; }
        }

        public mpnCardContainer Container { get; set; }
        /// <summary>What the sensor measures, e.g. "GrainFlow", "GrainMoisture".</summary>
        public string Classification { get; set; }
        public mpnUnits Unit { get; set; }
        public mpnCardSensor MasterSensor { get; set; }
        public List<mpnCardSensor> SlaveSensors { get; private set; }
        public List<mpnCardSensorValue> SensorValues { get; private set; }

        /// <summary>The sensor of that code on the component, added when missing.</summary>
        public static mpnCardSensor GetCardSensor(mpnCardComponent component, mpnCardContainer container, string name, string code, string classification, mpnUnits unit, mpnCardSensor masterSensor = null)
        {
            mpnCardSensor sensor = component.Sensors.FirstOrDefault(s => s.Code == code);
            if (sensor == null)
            {
                sensor = new mpnCardSensor { Name = name, Code = code, Parent = component, Key = mpnCardResourceKey.Create(component.Key, code) };
                component.Sensors.Add(sensor);
                if (masterSensor != null)
                    masterSensor.SlaveSensors.Add(sensor);
            }
            sensor.Container = container;
            sensor.Classification = classification;
            sensor.Unit = unit;
            sensor.MasterSensor = masterSensor;
            return sensor;
        }

        /// <summary>The value of that name the sensor records, added when missing.</summary>
        public mpnCardSensorValue AddSensorValue(string name, mpnSensorType sensorType)
        {
            mpnCardSensorValue value = SensorValues.FirstOrDefault(v => v.Name == name && v.SensorType == sensorType);
            if (value == null)
            {
                value = new mpnCardSensorValue { Name = name, Code = name, SensorType = sensorType, Parent = this, Key = mpnCardResourceKey.Create(Key, name + "/" + sensorType) };
                SensorValues.Add(value);
            }
            return value;
        }
    }

    public partial class mpnCardSensorValue : mpnFieldOpResource
    {
        public mpnSensorType SensorType { get; set; }

        public mpnCardSensor Sensor
        {
            get { return Parent as mpnCardSensor; }
        }
    }

    /// <summary>A tank, hopper or bin of a machine and the product in it.</summary>
    public partial class mpnCardContainer : mpnFieldOpResource
    {
        public mpnCardProduct Product { get; set; }

        public static mpnCardContainer GetContainer(mpnCardMachine machine, mpnCardProduct product, string name, string code)
        {
            mpnCardContainer container = machine.Containers.FirstOrDefault(c => c.Code == code);
            if (container == null)
            {
                container = new mpnCardContainer { Name = name, Code = code, Parent = machine, Key = mpnCardResourceKey.Create(machine.Key, code) };
                machine.Containers.Add(container);
            }
            container.Product = product;
            return container;
        }
    }

    public partial class mpnCardProduct : mpnFieldOpResource
    {
        public mpnProductType Type { get; set; }
        public mpnProductForm Form { get; set; }
        /// <summary>The unit the product's quantities and rates are recorded in.</summary>
        public mpnUnits AppUnit { get; set; }
        public double AppUnitFactor { get; set; }
    }

    public partial class mpnCardProducts : List<mpnCardProduct>
    {
        /// <summary>The product of that code, added when missing.</summary>
        public mpnCardProduct GetCardProduct(string name, string code, mpnProductType type, mpnProductForm form, mpnUnits appUnit, double appUnitFactor)
        {
            mpnCardProduct product = this.FirstOrDefault(p => p.Code == code);
            if (product == null)
            {
                product = new mpnCardProduct(name, code) { Type = type, Form = form, AppUnit = appUnit, AppUnitFactor = appUnitFactor };
                Add(product);
            }
            return product;
        }
    }

    internal static class mpnCardResourceKey
    {
        /// <summary>A key that is the same for the same owner and code on every read.</summary>
        internal static Guid Create(Guid ownerKey, string code)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(ownerKey.ToString("N") + "/" + code)));
            }
        }
    }
}
