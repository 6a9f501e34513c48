using ObneDex.Reports.Model;
using GalleMex.Accessor;
using ObneDex.Reports.Properties;
using GalleMex.DataTypes;
using GalleMex.Accessor.Impl;

namespace ObneDex.Reports.Generators
{
  /// <summary>
  /// Report-Generator für Tages-/Monatsabschluß-/Jahresabschluß WG im Format 6101.
  /// Preisebenenkurzbezeichnungen aus Label-Offsets und
  /// Preisebenen in HVB aus NEW_PRICE_BIT (!) werden benutzt.
  /// </summary>
  public class RptGenerator6101 : RptGenerator5101
  {

    /// <summary>
    /// Constructor.
    /// </summary>
    public RptGenerator6101()
    {
      // Same report as the base generator under number 6101, allowing groups 1 to 250.
      InitGeneratorDesc(new ReportGeneratorDesc(6101,
                Resources.TxtRpt6101Desc,
                ReportDataType.Z | ReportDataType.X,
                1,
                250
              ));
    }


  }
}
