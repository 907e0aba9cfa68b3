/*
 * Exposes the OPMS database's stored procedures as typed C# methods on a LINQ to SQL DataContext.
 * Each method carries a FunctionAttribute naming a dbo procedure and ParameterAttributes giving
 * SQL parameter names and VarChar widths. At run time each method hands its own MethodInfo and its
 * arguments to ExecuteMethodCall, which reads those attributes to build and run the command. Write
 * procedures return the procedure's integer return value; read procedures return an ISingleResult
 * of a row type that the caller enumerates to pull rows. All instances share one static attribute
 * mapping source, and the connection comes either from application configuration or from the
 * caller.
 */
namespace OPMS_V1.DOL {    
	using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Records the database name in the attribute-based mapping model built for this context; the
    /// procedure calls below use the database named by whatever connection the constructor
    /// receives.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="OPMS")]
	public class S_PDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance created through the first three constructors. LINQ to SQL
		/// builds the attribute-derived model per context type through this source, so one static
		/// instance lets that reflection work be reused instead of repeated for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Looks up the "OPMSConnectionString" entry in the application's configuration. If that
		/// entry is absent, the indexer yields null and reading ConnectionString throws a
		/// NullReferenceException before the base constructor runs, so no context is created.
		/// </summary>
		public S_PDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["OPMSConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// Takes a raw connection string directly and skips the configuration lookup, while still
		/// using the shared attribute mapping.
		/// </summary>
		public S_PDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs against a connection object the caller already holds, so other ADO.NET code can
		/// share that same connection with this context.
		/// </summary>
		public S_PDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Here the mappingSource parameter shadows the static field, so the caller's source is
		/// passed to the base instead of the shared one. This lets an alternative mapping, such as
		/// an XML mapping, replace the attributes on this class.
		/// </summary>
		public S_PDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as the previous overload, but for an existing connection object; the
		/// caller-supplied mapping source again shadows the static field.
		/// </summary>
		public S_PDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// None of these parameters sets a Name, so the C# parameter names themselves become the
		/// procedure's parameter names, and renaming one changes what is sent to SQL. Unlike
		/// Update_User_Details, this signature includes dob, and it ends with landlordID rather
		/// than loginID.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Update_LandLord_Details")]
		public int Update_LandLord_Details([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string fname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string lname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string sex, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string dob, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string streetnum, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string streetname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string area, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string landlordID)
		{
			// GetCurrentMethod returns this method's own MethodInfo, so the attributes declared on
			// this exact method set the procedure name, parameter names and types.
			// ExecuteMethodCall pairs the trailing arguments with the declared parameters by
			// position. They must therefore stay in signature order: every argument is a string,
			// so a swap still compiles and quietly sends each value to the wrong procedure
			// parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fname, lname, sex, dob, phone, streetnum, streetname, postcode, area, state, landlordID);
			// For a procedure mapped to int, ReturnValue holds the procedure's RETURN value, not a
			// count of affected rows. The cast unboxes it, so callers read success or failure from
			// whatever code the procedure returns.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has thirteen parameters, each with an explicit Name. Because of that, the C# names can
		/// change without altering the SQL binding, but the order of the values still matters. The
		/// two identifiers come first, followed by the personal details and address, with the email
		/// last.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_LandlordPDetails")]
		public int Insert_LandlordPDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LogLandLordID", DbType="VarChar(50)")] string logLandLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LFname", DbType="VarChar(50)")] string lFname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LLname", DbType="VarChar(50)")] string lLname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Lsex", DbType="VarChar(50)")] string lsex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LDOB", DbType="VarChar(50)")] string lDOB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LPhone", DbType="VarChar(50)")] string lPhone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LStreetNum", DbType="VarChar(50)")] string lStreetNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LStreetName", DbType="VarChar(100)")] string lStreetName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LPostCode", DbType="VarChar(50)")] string lPostCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LArea", DbType="VarChar(100)")] string lArea, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LState", DbType="VarChar(100)")] string lState, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LEmail", DbType="VarChar(50)")] string lEmail)
		{
			// Passes the thirteen values in the same order as the signature, starting with
			// logLandLordID and loginID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), logLandLordID, loginID, lFname, lLname, lsex, lDOB, lPhone, lStreetNum, lStreetName, lPostCode, lArea, lState, lEmail);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A read procedure keyed by a single account name of up to 100 characters. Its rows are
		/// shaped by Get_EMAIL_AddressResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Get_EMAIL_Address")]
		public ISingleResult<Get_EMAIL_AddressResult> Get_EMAIL_Address([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string accountname)
		{
			// Sends the one account-name argument; the procedure name and parameter width come
			// from the attributes on this method.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), accountname);
			// The returned ISingleResult can be enumerated only once; a second enumeration throws.
			// Callers that need the rows more than once should copy them, for example with ToList,
			// while this context is still alive.
			return ((ISingleResult<Get_EMAIL_AddressResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Accepts exactly five image slots after the property id. Every parameter is VarChar(MAX),
		/// so no width limit is declared here, and propertyID is VarChar(MAX) here although other
		/// procedures declare it as VarChar(50) or VarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_ImagePath")]
		public int Insert_ImagePath([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(MAX)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string image01, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string image02, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string image03, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string image04, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string image05)
		{
			// Argument order is propertyID followed by image01 through image05, matching the slot
			// numbering in the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID, image01, image02, image03, image04, image05);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so the call below passes only the context and the MethodInfo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Get_image_details")]
		public ISingleResult<Get_image_detailsResult> Get_image_details()
		{
			// With no procedure parameters, the attribute supplies only the procedure name, and
			// every row the procedure returns is mapped to Get_image_detailsResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Get_image_detailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values, with inventoryID first and landLordID before propertyID. This order differs
		/// from Insert_HomeDetails, which puts propertyID first, so each signature has to be
		/// checked on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_LandLordInventory")]
		public int Insert_LandLordInventory([global::System.Data.Linq.Mapping.ParameterAttribute(Name="InventoryID", DbType="VarChar(50)")] string inventoryID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStatus", DbType="VarChar(50)")] string adStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType)
		{
			// Returns the procedure's RETURN code, as with the other int-mapped calls.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inventoryID, landLordID, propertyID, adStatus, propertyType);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twenty-six values. Prices, bond, room counts, floor level, size and year built all
		/// travel as VarChar text, so callers format them as strings beforehand. yearBuilt is the
		/// only parameter without a Name, so its C# spelling is the SQL parameter name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_HomeDetails")]
		public int Insert_HomeDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyName", DbType="VarChar(50)")] string propertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyNo", DbType="VarChar(50)")] string propertyNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetNum", DbType="VarChar(50)")] string adStreetNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetName", DbType="VarChar(50)")] string adStreetName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AreaID", DbType="VarChar(50)")] string areaID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FixedPrice", DbType="VarChar(50)")] string fixedPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeFrom", DbType="VarChar(50)")] string priceRangeFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeTo", DbType="VarChar(50)")] string priceRangeTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bond", DbType="VarChar(50)")] string bond, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bedroom", DbType="VarChar(50)")] string bedroom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bathroom", DbType="VarChar(50)")] string bathroom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FloorLevel", DbType="VarChar(50)")] string floorLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HouseSize", DbType="VarChar(50)")] string houseSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string yearBuilt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AvailbilityStatus", DbType="VarChar(50)")] string availbilityStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dwelling", DbType="VarChar(50)")] string dwelling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Heading", DbType="VarChar(50)")] string heading, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="VarChar(50)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactFName", DbType="VarChar(50)")] string contactFName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactLName", DbType="VarChar(50)")] string contactLName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactMethod", DbType="VarChar(50)")] string contactMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactEmail", DbType="VarChar(50)")] string contactEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactPhone", DbType="VarChar(50)")] string contactPhone)
		{
			// The first twelve values and the last seven follow the same order as
			// Insert_LandDetails. Only the middle block, from bedroom through yearBuilt and
			// availbilityStatus, is specific to homes.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID, landLordID, propertyName, propertyNo, adStreetNum, adStreetName, areaID, fixedPrice, priceRangeFrom, priceRangeTo, bond, propertyType, bedroom, bathroom, floorLevel, houseSize, yearBuilt, availbilityStatus, dwelling, heading, description, contactFName, contactLName, contactMethod, contactEmail, contactPhone);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twenty-seven values. It shares the leading twelve and the trailing contact fields with
		/// Insert_HomeDetails, but replaces the home fields with numHomes, frontage, depth,
		/// streetFacing, streetWidth and sides, with availbilityStatus placed between streetWidth
		/// and sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_LandDetails")]
		public int Insert_LandDetails([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyName", DbType="VarChar(50)")] string propertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyNo", DbType="VarChar(50)")] string propertyNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetNum", DbType="VarChar(50)")] string adStreetNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetName", DbType="VarChar(50)")] string adStreetName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AreaID", DbType="VarChar(50)")] string areaID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FixedPrice", DbType="VarChar(50)")] string fixedPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeFrom", DbType="VarChar(50)")] string priceRangeFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeTo", DbType="VarChar(50)")] string priceRangeTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bond", DbType="VarChar(50)")] string bond, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumHomes", DbType="VarChar(50)")] string numHomes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Frontage", DbType="VarChar(50)")] string frontage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Depth", DbType="VarChar(50)")] string depth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StreetFacing", DbType="VarChar(50)")] string streetFacing, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StreetWidth", DbType="VarChar(50)")] string streetWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AvailbilityStatus", DbType="VarChar(50)")] string availbilityStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sides", DbType="VarChar(50)")] string sides, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dwelling", DbType="VarChar(50)")] string dwelling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Heading", DbType="VarChar(50)")] string heading, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="VarChar(50)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactFName", DbType="VarChar(50)")] string contactFName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactLName", DbType="VarChar(50)")] string contactLName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactMethod", DbType="VarChar(50)")] string contactMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactEmail", DbType="VarChar(50)")] string contactEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactPhone", DbType="VarChar(50)")] string contactPhone)
		{
			// Keep this order in step with the signature; a land value moved by one position would
			// shift every later string into its neighbour's parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID, landLordID, propertyName, propertyNo, adStreetNum, adStreetName, areaID, fixedPrice, priceRangeFrom, priceRangeTo, bond, propertyType, numHomes, frontage, depth, streetFacing, streetWidth, availbilityStatus, sides, dwelling, heading, description, contactFName, contactLName, contactMethod, contactEmail, contactPhone);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This and the next three methods each take a single LoginID and return their own row
		/// type. The plain and Incomplete variants for homes and land come back as separate result
		/// shapes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Manage_Home_Details")]
		public ISingleResult<Manage_Home_DetailsResult> Manage_Home_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID)
		{
			// Passes only loginID; the rows are read lazily when the returned result is
			// enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID);
			return ((ISingleResult<Manage_Home_DetailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mirrors Manage_Home_Details for land listings and has the same single LoginID parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Manage_Land_Details")]
		public ISingleResult<Manage_Land_DetailsResult> Manage_Land_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID);
			return ((ISingleResult<Manage_Land_DetailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Land variant of the Incomplete pair. Its method and result type are spelled
		/// "Incomplete", while the home variant below uses "InComplete", so the C# names have to be
		/// typed exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Manage_Land_Details_Incomplete")]
		public ISingleResult<Manage_Land_Details_IncompleteResult> Manage_Land_Details_Incomplete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID)
		{
			// Like the other Manage_* calls, it binds one LoginID value and yields rows of its own
			// result type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID);
			return ((ISingleResult<Manage_Land_Details_IncompleteResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Home variant, spelled "InComplete", returning Manage_Home_Details_InCompleteResult rows
		/// for the given login.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Manage_Home_Details_InComplete")]
		public ISingleResult<Manage_Home_Details_InCompleteResult> Manage_Home_Details_InComplete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID)
		{
			// The result can be enumerated only once, like every ISingleResult returned by this
			// context.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID);
			return ((ISingleResult<Manage_Home_Details_InCompleteResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same ten parameters, in the same order, as Insert_UserDetails, with loginID
		/// last. None has a Name, so the C# names are the SQL names. Unlike the landlord update, no
		/// date of birth is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Update_User_Details")]
		public int Update_User_Details([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string fname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string lname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string sex, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string streetnum, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string streetname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string area, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string loginID)
		{
			// Argument order must stay fname through state, then loginID.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fname, lname, sex, phone, streetnum, streetname, postcode, area, state, loginID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Insert counterpart of Update_User_Details, with an identical parameter list and order,
		/// so one set of form values can feed either call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_UserDetails")]
		public int Insert_UserDetails([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string fname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string lname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string sex, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string streetnum, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string streetname, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string area, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string state, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string loginID)
		{
			// Returns the procedure's RETURN code rather than a row count.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fname, lname, sex, phone, streetnum, streetname, postcode, area, state, loginID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by a propertyID declared as VarChar(100), which is wider than the VarChar(50)
		/// used when properties are inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Get_property_by_propertyID")]
		public ISingleResult<Get_property_by_propertyIDResult> Get_property_by_propertyID([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string propertyID)
		{
			// Sends the single id; the rows are mapped to Get_property_by_propertyIDResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID);
			return ((ISingleResult<Get_property_by_propertyIDResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same twenty-six values, in the same order, as Insert_HomeDetails. Here,
		/// though, AreaID and PriceRangeFrom are declared as VarChar(100), whereas the insert
		/// declares them as VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Update_Home_Details")]
		public int Update_Home_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyName", DbType="VarChar(50)")] string propertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyNo", DbType="VarChar(50)")] string propertyNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetNum", DbType="VarChar(50)")] string adStreetNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetName", DbType="VarChar(50)")] string adStreetName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AreaID", DbType="VarChar(100)")] string areaID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FixedPrice", DbType="VarChar(50)")] string fixedPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeFrom", DbType="VarChar(100)")] string priceRangeFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeTo", DbType="VarChar(50)")] string priceRangeTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bond", DbType="VarChar(50)")] string bond, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bedroom", DbType="VarChar(50)")] string bedroom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bathroom", DbType="VarChar(50)")] string bathroom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FloorLevel", DbType="VarChar(50)")] string floorLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HouseSize", DbType="VarChar(50)")] string houseSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string yearBuilt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AvailbilityStatus", DbType="VarChar(50)")] string availbilityStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dwelling", DbType="VarChar(50)")] string dwelling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Heading", DbType="VarChar(50)")] string heading, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="VarChar(50)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactFName", DbType="VarChar(50)")] string contactFName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactLName", DbType="VarChar(50)")] string contactLName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactMethod", DbType="VarChar(50)")] string contactMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactEmail", DbType="VarChar(50)")] string contactEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactPhone", DbType="VarChar(50)")] string contactPhone)
		{
			// The order matches Insert_HomeDetails exactly, so one argument-building routine can
			// serve both calls if kept aligned.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID, landLordID, propertyName, propertyNo, adStreetNum, adStreetName, areaID, fixedPrice, priceRangeFrom, priceRangeTo, bond, propertyType, bedroom, bathroom, floorLevel, houseSize, yearBuilt, availbilityStatus, dwelling, heading, description, contactFName, contactLName, contactMethod, contactEmail, contactPhone);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values with no inventoryID, so this procedure receives only the landlord, property,
		/// ad status and type, with landLordID before propertyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Update_Inventory_Details")]
		public int Update_Inventory_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStatus", DbType="VarChar(50)")] string adStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType)
		{
			// Passes landLordID first, unlike the home and land updates, which put propertyID
			// first.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), landLordID, propertyID, adStatus, propertyType);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same twenty-seven values as Insert_LandDetails, with AreaID and PriceRangeFrom
		/// widened to VarChar(100), as in Update_Home_Details.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Update_Land_Details")]
		public int Update_Land_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyID", DbType="VarChar(50)")] string propertyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LandLordID", DbType="VarChar(50)")] string landLordID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyName", DbType="VarChar(50)")] string propertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyNo", DbType="VarChar(50)")] string propertyNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetNum", DbType="VarChar(50)")] string adStreetNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdStreetName", DbType="VarChar(50)")] string adStreetName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AreaID", DbType="VarChar(100)")] string areaID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FixedPrice", DbType="VarChar(50)")] string fixedPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeFrom", DbType="VarChar(100)")] string priceRangeFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceRangeTo", DbType="VarChar(50)")] string priceRangeTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bond", DbType="VarChar(50)")] string bond, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PropertyType", DbType="VarChar(50)")] string propertyType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumHomes", DbType="VarChar(50)")] string numHomes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Frontage", DbType="VarChar(50)")] string frontage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Depth", DbType="VarChar(50)")] string depth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StreetFacing", DbType="VarChar(50)")] string streetFacing, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StreetWidth", DbType="VarChar(50)")] string streetWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AvailbilityStatus", DbType="VarChar(50)")] string availbilityStatus, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sides", DbType="VarChar(50)")] string sides, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dwelling", DbType="VarChar(50)")] string dwelling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Heading", DbType="VarChar(50)")] string heading, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="VarChar(50)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactFName", DbType="VarChar(50)")] string contactFName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactLName", DbType="VarChar(50)")] string contactLName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactMethod", DbType="VarChar(50)")] string contactMethod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactEmail", DbType="VarChar(50)")] string contactEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactPhone", DbType="VarChar(50)")] string contactPhone)
		{
			// Keep this order aligned with Insert_LandDetails so shared argument code keeps
			// working.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), propertyID, landLordID, propertyName, propertyNo, adStreetNum, adStreetName, areaID, fixedPrice, priceRangeFrom, priceRangeTo, bond, propertyType, numHomes, frontage, depth, streetFacing, streetWidth, availbilityStatus, sides, dwelling, heading, description, contactFName, contactLName, contactMethod, contactEmail, contactPhone);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three text values; feedbackText is declared as VarChar(900), which is the widest fixed
		/// width in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_Feedback")]
		public int Insert_Feedback([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string feedbackSymbol, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string feedbackType, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(900)")] string feedbackText)
		{
			// Order is symbol, type, then text.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), feedbackSymbol, feedbackType, feedbackText);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The List_All and ListAll methods take no arguments, unlike the Manage_* methods, which
		/// filter by LoginID; each returns its own row type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.List_All_Land_Details")]
		public ISingleResult<List_All_Land_DetailsResult> List_All_Land_Details()
		{
			// No parameters are bound; every row from the procedure is mapped to
			// List_All_Land_DetailsResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<List_All_Land_DetailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Home counterpart of List_All_Land_Details.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.List_All_Home_Details")]
		public ISingleResult<List_All_Home_DetailsResult> List_All_Home_Details()
		{
			// The rows are produced lazily and can be enumerated only once.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<List_All_Home_DetailsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses the "ListAll" prefix and "InComplete" casing, which differ from both
		/// List_All_Home_Details and Manage_Home_Details_InComplete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ListAll_Home_Details_InComplete")]
		public ISingleResult<ListAll_Home_Details_InCompleteResult> ListAll_Home_Details_InComplete()
		{
			// No arguments are sent; the rows come back as ListAll_Home_Details_InCompleteResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ListAll_Home_Details_InCompleteResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Land counterpart, spelled "Incomplete" with a lowercase c.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ListAll_Land_Details_Incomplete")]
		public ISingleResult<ListAll_Land_Details_IncompleteResult> ListAll_Land_Details_Incomplete()
		{
			// Follows the same no-argument pattern as the other ListAll call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ListAll_Land_Details_IncompleteResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads the rows written by Insert_Feedback, taking no filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Get_Feedback")]
		public ISingleResult<Get_FeedbackResult> Get_Feedback()
		{
			// No parameters are bound; the rows are mapped to Get_FeedbackResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Get_FeedbackResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The area is declared as VarChar(100). minPrice, maxPrice and numbedRoom are all sent as
		/// VarChar(50) text, so numbers must be formatted as strings before calling.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Get_properties_by_areaDetails")]
		public ISingleResult<Get_properties_by_areaDetailsResult> Get_properties_by_areaDetails([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string area, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string minPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string maxPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string numbedRoom)
		{
			// Order is area, minPrice, maxPrice, numbedRoom. Swapping the two price strings would
			// compile and still run, but with the bounds exchanged.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), area, minPrice, maxPrice, numbedRoom);
			// As with every read here, the ISingleResult should be enumerated once while this
			// context is alive.
			return ((ISingleResult<Get_properties_by_areaDetailsResult>)(result.ReturnValue));
		}
	}
}
