/*
 * Exposes car makes and their models as serializable objects, and lets callers list, add and
 * delete them through the VelriRexEntities context. CarMake and CarModel are the data contract
 * shapes handed out and taken in, and CarMakesAccount maps them to and from car_makes and
 * car_make_models rows. Each method opens its own context, so calls share no state, and each write
 * is committed with its own SaveChanges. Deleting the last model of a make also deletes the make.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TaxiServiceNS
{
    //BUSSINESS OBJECT CLASSES

    [System.Runtime.Serialization.DataContractAttribute]
    public class CarMake
    {
        [System.Runtime.Serialization.DataMember]
        public int OID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int CreatedBy { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TokenID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int ModifiedBy { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class CarModel
    {
        [System.Runtime.Serialization.DataMember]
        public int OID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Make holds the OID of the owning car make; AddMakModel stores it as Make_OID.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Make { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int CreatedBy { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string TokenID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int ModifiedBy { get; set; }
    }

    // THE BUSSINESS LOGIC CLASS
    public class CarMakesAccount
    {
        /// <summary>
        /// Lists every make, highest OID first. Only OID and Name are copied, so CreatedBy,
        /// ModifiedBy and TokenID come back as 0 or null.
        /// </summary>
        public List<CarMake> GetCarMakes()
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<CarMake> lstCarMakes = new List<CarMake>();

            var search = DBContext.car_makes.OrderByDescending(c => c.OID).Select(c => c).ToList();
            foreach (var item in search)
            {
                CarMake carObj = new CarMake();

                carObj.OID = item.OID;
                carObj.Name = item.Name;

                lstCarMakes.Add(carObj);
            }
            return lstCarMakes;
        }

        public List<CarModel> GetCarMakeModels(int make)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<CarModel> lstCarModels = new List<CarModel>();
            // Returns the models of one make by its OID, highest OID first. The returned objects
            // carry only OID and Name, with Make left at 0.
            var search = DBContext.car_make_models.Where(m => m.Make_OID == make).OrderByDescending(m => m.OID).Select(m => m).ToList();
            foreach (var item in search)
            {
                CarModel carObj = new CarModel();

                carObj.OID = item.OID;
                carObj.Name = item.Name;
                lstCarModels.Add(carObj);
            }
            return lstCarModels;
        }

        public string DeleteCarModel(int oid)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            var search = DBContext.car_make_models.Where(m => m.OID == oid).FirstOrDefault();
            if (search == null)
            {
                // "0" means no model has this OID and nothing was changed.
                return "0";
            }
            int? MakeOid = search.Make_OID;
            if (search != null)
            {
                DBContext.car_make_models.Remove(search);
            }

            // The Remove above is only pending until SaveChanges, so this database count still
            // includes the model being deleted. A make with 3 models gives 3 and keeps the make,
            // while 1 means this was its last model.
            int finalize = DBContext.car_make_models.Where(m => m.Make_OID == MakeOid).Count();
            if (finalize == 1)
            {
                var MakeCar = DBContext.car_makes.Where(m => m.OID == MakeOid).FirstOrDefault();
                // The make is staged for removal so that it goes in the same SaveChanges as its
                // last model.
                DBContext.car_makes.Remove(MakeCar);
            }
            DBContext.SaveChanges();

            // The caller receives the model count from before the deletion, as a string.
            return finalize.ToString();
        }

        public List<CarModel> GetCarMakeModels(string make)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<CarModel> lstCarModels = new List<CarModel>();

            // Matches on the make's name rather than its OID, so models of every make sharing that
            // name are returned together.
            var search = from m in DBContext.car_make_models
                         join k in DBContext.car_makes on m.Make_OID equals k.OID
                         where k.Name == make
                         orderby m.OID descending
                         select new { m };
            foreach (var item in search.ToList())
            {
                CarModel carObj = new CarModel();

                carObj.OID = item.m.OID;
                carObj.Name = item.m.Name;
                lstCarModels.Add(carObj);
            }
            return lstCarModels;
        }

        public string AddMake(CarMake obj)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            // Only Name is taken from the input; OID and the audit fields on obj are ignored.
            car_makes carmake = new car_makes();
            carmake.Name = obj.Name;
            DBContext.car_makes.Add(carmake);
            DBContext.SaveChanges();
            return "success";
        }
        public string AddMakModel(CarModel obj)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            car_make_models carmodel = new car_make_models();
            carmodel.Name = obj.Name;
            carmodel.Make_OID = obj.Make;
            DBContext.car_make_models.Add(carmodel);
            DBContext.SaveChanges();
            return "success";
        }
    }
}
