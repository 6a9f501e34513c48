/*
 * XML model of a branch hierarchy. Filialdaten holds one root group. Each group lists child groups
 * and branches in kinder, told apart by the element names Filialgruppe and Filiale. Because
 * Filiale derives from FilGruppe, a branch can itself carry children and Kumulierung entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using Cis;

namespace ObneDex.Summary.Data
{
  public class FilGruppe
  {
    #region Felder

    #region Eigenschaften

    [XmlAttribute]
    public String name = String.Empty;

    [XmlAttribute]
    public String wksName = String.Empty;

    [XmlElement("Filialgruppe", typeof(FilGruppe))]
    [XmlElement("Filiale", typeof(Filiale))]
    public List<FilGruppe> kinder;

    [XmlElement("Kumulierung")]
    public List<String> kumulDateien;

    #endregion Eigenschaften

    #endregion Felder
  }

  public class Filiale : FilGruppe
  {
    #region Felder

    #region Eigenschaften

    [XmlAttribute]
    public String standort = String.Empty;

    [XmlAttribute]
    public String hostname = String.Empty;

    #endregion Eigenschaften

    #endregion Felder
  }

  public class Filialdaten
  {
    #region Felder

    [XmlElement("Filialgruppe")]
    public FilGruppe wurzel;

    #endregion Felder
  }
}
