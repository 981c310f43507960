/*
 * Stores IFC project, author, application and site metadata as values keyed by slash-separated
 * strings such as "site/latitude". GetProperty returns the stored value. SetProperty overwrites it
 * after converting the new value to the type already stored under that key, and neither method
 * adds keys.
 */
using System;
using System.Collections.Generic;

namespace Seltevel.Ifc
{
  public sealed class IfcProjectData
  {
    /// <summary>
    /// Starts empty and is internal, so entries can only be added inside this assembly. Until a key
    /// has an entry, GetProperty throws KeyNotFoundException for it and SetProperty throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    internal Dictionary<string, object> m_props;

    public const string ProjectName = "project/name";
    public const string ProjectDescription = "project/description";
    public const string ProjectPhase = "project/phase";
    public const string ProjectNorthAngle = "project/northAngle";
    public const string AuthorGivenName = "author/givenName";
    public const string AuthorFamilyName = "author/familyName";
    public const string AuthorOrganization = "author/organization";
    public const string ApplicationFullName = "application/fullName";
    public const string ApplicationIdentifier = "application/identifier";
    public const string ApplicationVersion = "application/version";
    public const string ApplicationDeveloper = "application/developer";
    public const string SiteName = "site/name";
    public const string SiteDescription = "site/description";
    public const string SiteLandTitleNumber = "site/landTitleNumber";
    public const string SiteInternalLocation = "site/internalLocation";
    public const string SitePostalBox = "site/postalBox";
    public const string SiteTown = "site/town";
    public const string SiteRegion = "site/region";
    public const string SitePostalCode = "site/postalCode";
    public const string SiteCountry = "site/country";
    public const string SiteAdressLines = "site/adressLines";
    public const string SiteLatitude = "site/latitude";
    public const string SiteLongitude = "site/longitude";
    public const string SiteElevation = "site/elevation";
    public const string SiteBuildableArea = "site/buildableArea";
    public const string SiteTotalArea = "site/totalArea";
    public const string SiteBuildingHeightLimit = "site/buildingHeightLimit";

    public object GetProperty(string propertyId)
    {
      var ret = m_props[propertyId];
      GC.KeepAlive(this);
      return ret;
    }
    public void SetProperty(string propertyId, object value)
    {
      object prev = null;
      if (!m_props.TryGetValue(propertyId, out prev))
        throw new ArgumentOutOfRangeException();
      // Conversion runs before the assignment, so a failing Convert.ChangeType leaves the old
      // value in place. For example, if a double is stored, the string "12.5" is parsed with the
      // current culture and stored as the double 12.5.
      var ret = m_props[propertyId] = Convert.ChangeType(value, prev.GetType());
      GC.KeepAlive(this);
    }

    internal IfcProjectData()
    {
      m_props = new Dictionary<string, object>();
    }
  }
}
