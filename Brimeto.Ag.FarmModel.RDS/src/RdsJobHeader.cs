/*
 * Holds the job start time and the field, crop, product and vehicle shared by the job's later
 * records.
 */
using System;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.RDS
{
  public class RdsJobHeader
  {
    public DateTime? StartDateTime { get; set; }
    public Field Field { get; set; }
    public Crop Crop { get; set; }
    public Product Product { get; set; }
    public Vehicle Vehicle { get; set; }
  }
}
