/*
 * Holds a company's postal address as six plain string properties: name, street address, city,
 * postal code, state or province and country. Each property reads and writes its own field with no
 * check or conversion, so any of them can be null until it is set.
 */
using System.Drawing.Printing;

namespace AlbeLor.Global
{
  public class DBAddress
  {
    private string nameCompany;
    public string NameCompany
    {
      get { return nameCompany; }
      set { nameCompany = value; }
    }
    private string address;
    public string Address
    {
      get { return address; }
      set { address = value; }
    }
    private string city;
    public string City
    {
      get { return city; }
      set { city = value; }
    }
    private string postalCode;
    public string PostalCode
    {
      get { return postalCode; }
      set { postalCode = value; }
    }
    private string stateProvince;
    public string StateProvince
    { 
      get { return stateProvince; }
      set { stateProvince = value; }
    }
    private string country;
    public string Country
    {
      get { return country; }
      set { country = value; }
    }
  }
}
