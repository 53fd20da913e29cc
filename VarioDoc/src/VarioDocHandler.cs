/*
 * Wraps the generated VarioDoc SOAP client in a handler that keeps credentials and an endpoint
 * configuration name for its lifetime. Each public method opens a new client, makes one service
 * call, maps the reply to local types and disposes the client. Exceptions are swallowed and turned
 * into defaults: an empty list, false, Queued, or null with an Unknown code. A failed
 * CheckAuthentication clears both fields, so calls made after it run without credentials or an
 * endpoint name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VarioDoc
{
  using VarioDoc.VarioDocService;

  public enum VarioDocServiceType
  {
    Basic,
    Pro
  }

  public enum VarioDocErrorCode
  {
    Unknown   = -1,
    Ok        = 0,

    Unauthorized  = 1,
    ServerError   = 2,
    ParamNull     = 3,
    IdUnknown     = 4,
    DataEmpty     = 5
  }

  public enum VarioDocJobState
  {
    Queued      = 0,
    Failed      = 1,
    Processing  = 2,
    Done        = 3
  }

  public class VarioDocHandler
  {
    private authentication _authentication;
    /// <summary>
    /// Stays null when the service type is neither Basic nor Pro, because the switch below has no
    /// default.
    /// </summary>
    private string _endpointConfigName;

    public VarioDocHandler(string username, string password, VarioDocServiceType serviceType)
    {
      _authentication = new authentication { user = username, password = password };

      switch (serviceType)
      {
        case VarioDocServiceType.Basic:
          _endpointConfigName = "VarioDocService_Basic";
          break;
        case VarioDocServiceType.Pro:
          _endpointConfigName = "VarioDocService_Pro";
          break;
      }
    }

    /// <summary>
    /// Returns true only when the service confirms the credentials; a thrown exception counts as a
    /// failure.
    /// </summary>
    public bool CheckAuthentication()
    {
      bool ret = false;
      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          ret = client.checkAuthentication(_authentication);
        }
      }
      catch (System.Exception)
      {
      }  

      if (!ret)
      {
        _authentication   = null;
        _endpointConfigName = null;
      }    
      return ret;
    }
    
    /// <summary>
    /// Returns an empty list, never null, when the reply is null or the call throws; devices
    /// already mapped before an exception stay in the list.
    /// </summary>
    public ICollection<VarioDocDevice> GetDevices()
    {
      List<VarioDocDevice> devices = new List<VarioDocDevice>();

      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          tractorInfo[] infos = client.getTractors(_authentication);

          if (infos != null)
          {
            foreach (tractorInfo info in infos)
            {
              devices.Add(ToDevice(info));
            }
          }
        }
      }
      catch (System.Exception)
      {
      }
      return devices;
    }

    private VarioDocDevice ToDevice(tractorInfo vd)
    {
      VarioDocDevice ret = new VarioDocDevice();
      ret.SerialNumber    = vd.tractorId;
      ret.Active          = vd.active;
      // LastSeen is set only when the reply marks the timestamp as specified; otherwise it stays
      // null.
      ret.LastSeen        = vd.timestampLastSeenSpecified ? new System.DateTime?(vd.timestampLastSeen) : null;
      return ret;
    }

    /// <summary>
    /// Fetches the full device list on every call and compares serial numbers with ordinal string
    /// equality, so a failed fetch gives false.
    /// </summary>
    public bool HasDevice(string deviceId)
    {
      var devices = GetDevices();
      return devices.Any(o => o.SerialNumber == deviceId);
    }

    public VarioDocJobState GetJobState(string jobId)
    {
      // Queued is also the result for an empty reply or a caught exception.
      VarioDocJobState ret = VarioDocJobState.Queued;

      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          VarioDocService.transferState[] states = client.getJobState(_authentication, jobId);
          // A null array makes Count throw, which is caught and leaves Queued.
          if (states.Count() > 0)
          {
            // Only the first state is used, and the cast relies on the values 0 to 3 following the
            // service enum order: queued, failed, processing, done.
            ret = (VarioDocJobState)states.First().state;
          }
        }
      }
      catch (System.Exception)
      {
      }
      return ret;
    }

    /// <summary>
    /// Downloads every result job with its data in one call, giving an empty list on a null reply
    /// or an exception.
    /// </summary>
    public ICollection<VarioDocFile> GetFiles()
    {
      var files = new List<VarioDocFile>();

      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          job[] jobs = client.getResults(_authentication);

          if (jobs != null)
          {
            foreach (job j in jobs)
            {
              files.Add(ToFile(j));
            }
          } 
        }           
      }
      catch (System.Exception)
      {
      }
      return files;
    }

    private VarioDocFile ToFile(job job)
    {
      return new VarioDocFile { Id = job.id, DataType = job.contentType, Data = job.data };
    }

    /// <summary>
    /// Returns true only when the service returns 0; a null jobIds makes ToArray throw, which is
    /// caught and gives false.
    /// </summary>
    public bool DeleteFiles(ICollection<string> jobIds)
    {
      bool ret = false;

      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          int result = client.deleteResults(_authentication, jobIds.ToArray());
          ret = result == 0;
        }
      }
      catch (System.Exception)
      {
      }
      return ret;
    }

    /// <summary>
    /// Reads the whole file into memory and sends it to one device, returning the job id only on
    /// reported success and null otherwise.
    /// </summary>
    public string SendFile(string deviceId, string filename, string type, out VarioDocErrorCode errorCode)
    {
      string ret = null;

      errorCode = VarioDocErrorCode.Ok;
      try
      {
        using (VarioDocService.VarioDocClient client = new VarioDocService.VarioDocClient(_endpointConfigName))
        {
          job job = new job{ contentType = type, data = File.ReadAllBytes(filename)};

          transferResult result = client.sendJob(_authentication, job, new string[] { deviceId });        
          if (result.success)
          {
            ret = result.id;
          }
          // The code is cast even when the send fails, so Ok depends on the service sending 0, and
          // an undefined number still casts without error.
          errorCode = (VarioDocErrorCode)result.errorCode;
        }
      }
      catch (System.Exception)
      {
        // A missing file, a null result or a service fault all end here as Unknown with a null id.
        errorCode = VarioDocErrorCode.Unknown; 
      }
      return ret;
    }
  }
}
