/*
 * Loads a job list from an XML file as List<JobParamEx>. If that read throws for any reason, it
 * rereads the file as List<JobParam> and converts each entry with JobParamEx.Convert. Any
 * exception from the fallback read reaches the caller.
 */
using System;
using GalleMex.Data;
using Cis;
using System.Collections.Generic;

namespace ObneDex.Reports
{
  public class JobLoader
  {
    static public List<JobParamEx> LoadJobs(string fullname)
    {
      List<JobParamEx> jobs = new List<JobParamEx>();

      try
      {
        jobs = (List<JobParamEx>)XmlFileSerializer.Deserialize(typeof(List<JobParamEx>), fullname);
      }
      catch
      {
        // Was ist los, Filename-Typendef. falsch ererbt, Konvertierung versuchen
        List<JobParam> jobsOld = (List<JobParam>)XmlFileSerializer.Deserialize(typeof(List<JobParam>), fullname);
        foreach (JobParam j in jobsOld)
        {
          jobs.Add(JobParamEx.Convert(j));
        }
      }
      return jobs;
    }
  }
}
