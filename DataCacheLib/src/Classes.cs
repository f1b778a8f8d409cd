/*
 * Holds the in-memory model of a downloaded data cache: users, projects with their phases, billing
 * codes, notes, billing popup display options and custom fields with their values, all gathered
 * under DataCache. Each entity has a copy constructor, and each list wrapper has one that copies
 * element by element, so new DataCache(existing) yields a copy that shares no entity objects with
 * the original. Lists expose their backing IList directly and are filled by appending. Lookups are
 * linear scans that return the first match or null. Users also derive a numeric id from their
 * number, pin or name through GetId, which UserList.ByID relies on.
 */
using System;

using System.Collections.Generic;
namespace DataCacheLib
{
	public class User
	{
		public string Name	=	string.Empty;
		public string Pin	=	string.Empty;
		public string Password	=	string.Empty;
		public string CardID	=	string.Empty;
		public string Email	=	string.Empty;
		public int DevicePermission;
		/// <summary>
		/// -1 means the user has no number. GetId only trusts values above zero, and the parser
		/// overwrites this with a number from 1 upward that is kept in the user id file.
		/// </summary>
		public int Number	=	-1;
		public User() {}
        /// <summary>
        /// Copies every field, so assigning to the copy's fields never changes oRef; UserList uses
        /// this when a whole DataCache is cloned.
        /// </summary>
        public User(User oRef)
        {
            Name = oRef.Name;
            Pin = oRef.Pin;
            Password = oRef.Password;
            Email = oRef.Email;
            DevicePermission = oRef.DevicePermission;
            Number = oRef.Number;
            CardID = oRef.CardID;
        }

		/// <summary>
		/// Returns the pin as an int, or -1 whenever Convert.ToInt32 throws: an empty pin,
		/// non-digits such as "12a", or a value outside the int range. A pin of "0042" yields 42,
		/// and a negative pin like "-5" comes back unchanged.
		/// </summary>
		private int CheckPinCanUseAsCheckSum()
		{
			int	nID	=	-1;
			try
			{
				int nPin = Convert.ToInt32(Pin );

				// If we are here the convert worked and we can use it as the id
				// number
				nID	=	nPin;
			}
			catch (Exception)
			{
			}

			return	nID;
		}
		// If you don't have a USER number, the usuall pin number will work.
		// If you are using something other than a pin (Email, Barcode), then
		// you've got a few options.

		// GetId can be used to generate a unique number per-username.  The
		// only way this could really be an issue is if you have more than
		// 32,0000 names, and even then if it was an issue, it would be an 
		// issue for regular pin numbers and the GetId function could then
		// be tweaked to use if for one group, and user names for another
		public int GetId()
		{
			// If we for some reason have the "User #", just go with that
			if (Number > 0)
			{
				// A positive Number takes priority over both pin and name, so once the parser has
				// numbered a user the id no longer depends on those fields.
				return	Number;
			}

			// Older clients we support required 15 digts or less for a user pin...
			int	nID	=	CheckPinCanUseAsCheckSum();

			// if we don't have a pin or the pin converte is >=32K
			if (nID == -1 || nID >= 32000)
			{
				// Make a checksum of the user name to come up with a unique number
				for (int i = 0; i < Name.Length;nID	+=	Name[i]*(++i));
			}

			// The loop reads Name[i] before ++i advances, so each character is weighted by its
			// 1-based position and added to the current nID. With a failed pin (-1) and Name "AB",
			// the result is -1 + 65*1 + 66*2 = 196. With a pin of 40000, it is 40000 + 197 =
			// 40197. An empty Name leaves nID as it was, so -1 can be returned.
			return	nID;
		}

	}

	/// <summary>
	/// Owns a list of users in insertion order; every lookup below is a linear scan returning the
	/// first match or null, so a duplicate after the first is never found.
	/// </summary>
	public class UserList
	{
		public UserList() {}
		private IList<User> _list = new List<User>();
		public IList<User> List { get { return _list; } }

        /// <summary>
        /// Clones each user rather than sharing references, so the new list can be changed without
        /// affecting reference.
        /// </summary>
        public UserList(UserList reference)
        {
            foreach (User userToCopy in reference.List)
            {
                User userClone = new User(userToCopy);
                _list.Add(userClone);
            }
        }

		public User ByNumber(int num)
		{
			foreach ( User user in _list )
				if ( user.Number == num ) return user;
			return null;
		}
		/// <summary>
		/// Pin, card and name lookups ignore case using the current culture. string.Equals accepts
		/// null on either side, so a null argument matches only a user whose field is null, never
		/// the empty default.
		/// </summary>
		public User ByPin(string pin)
		{
			foreach ( User user in _list )
				if ( string.Equals(user.Pin,pin,StringComparison.CurrentCultureIgnoreCase) ) return user;
			return null;
		}

		public User ByCard(string card)
		{
			foreach ( User user in _list )
				if ( string.Equals(user.CardID,card,StringComparison.CurrentCultureIgnoreCase) ) return user;
			return null;
		}

		public User ByName(string name)
		{
			foreach ( User user in _list )
				if ( string.Equals(user.Name,name,StringComparison.CurrentCultureIgnoreCase) ) return user;
			return null;
		}

		/// <summary>
		/// Recomputes GetId for every user on each call. Two users can reach the same id, for
		/// instance a numeric pin equal to another user's Number, and then the earlier one in the
		/// list is returned.
		/// </summary>
		public User ByID(int nValue)
		{
			foreach ( User u in _list )
				if ( u.GetId() == nValue ) return u;
			return null;
		}
	}

	public class Phase
	{
		public string Number	=	string.Empty;
		public string Name	=	string.Empty;

		public Phase() {}

        public Phase(Phase reference)
        {
            Number = reference.Number;
            Name = reference.Name;
        }
	}

	/// <summary>
	/// Phases belonging to one project, searched by number or name.
	/// </summary>
	public class PhaseList
	{
		private IList<Phase> _list = new List<Phase>();

        public PhaseList() { }

        public PhaseList(PhaseList reference)
        {
            Phase phaseClone;
            foreach (Phase phaseOriginal in reference.List)
            {
                phaseClone = new Phase(phaseOriginal);
                _list.Add(phaseClone);
            }
        }

		public IList<Phase> List { get { return _list; } }
		/// <summary>
		/// Compares after lowercasing both sides, so "A1" finds a phase numbered "a1". Null entries
		/// in the list are skipped, while a null argument throws a NullReferenceException from
		/// ToLower.
		/// </summary>
		public Phase ByNumber( string strNumber )
		{
			string num = strNumber.ToLower();
            for (int j = 0; j < _list.Count; j++)
            {
                Phase phase = _list[j];
                if (phase != null && phase.Number.ToLower() == num) return phase;
            }
            return null;
		}
		public Phase ByName( string strName )
		{
			string name = strName.ToLower();
            for (int j = 0; j < _list.Count; j++)
            {
                Phase phase = _list[j];
                if (phase != null && phase.Name.ToLower() == name) return phase;
            }
            return null;
		}
	}

	public class Project
	{
		public string Number	=	string.Empty;
		public string Name	=	string.Empty;
		public string DefaultPhase	=	string.Empty;
		public string DefaultBillCodeID	=	string.Empty;
		/// <summary>
		/// Each project owns its own phase list, filled by ParseProject from nested phase elements.
		/// </summary>
		public PhaseList Phases = new PhaseList();
		public bool LockBillcode;
        public Project() { }
        public Project(Project oref)
        {
            Number = oref.Number;
            Name = oref.Name;
            DefaultPhase = oref.DefaultPhase;
            DefaultBillCodeID = oref.DefaultBillCodeID;
            LockBillcode = oref.LockBillcode;
            // Builds a new PhaseList from the original, so the copy's phases are separate objects.
            Phases = new PhaseList(oref.Phases);
        }

	}

	public class ProjectList
	{
		private IList<Project> _list = new List<Project>();
		public IList<Project> List { get { return _list; } }
        public ProjectList(){}

        public ProjectList(ProjectList oref)
        {
            Project oCloneProject;
            foreach (Project oOriginalProject in oref.List)
            {
                oCloneProject = new Project(oOriginalProject);
                _list.Add(oCloneProject);
            }
        }
		/// <summary>
		/// Same lowercased comparison as PhaseList: returns the first project whose number matches
		/// ignoring case, else null; a null value throws.
		/// </summary>
		public Project ByNumber( string value )
		{
			string num = value.ToLower();
            for (int j = 0; j < _list.Count; j++)
            {
                Project p = _list[j];
                if (p != null && p.Number.ToLower() == num) return p;
            }
            return null;
		}
		public Project ByName( string value )
		{
			string name = value.ToLower();
            for (int j = 0; j < _list.Count; j++)
            {
                Project p = _list[j];
                if (p != null && p.Name.ToLower() == name) return p;
            }
            return null;
		}

	}

	public class BillingCode
	{
		public string Name	=	string.Empty;
		public string ID	=	string.Empty;
		public BillingCode() {}
        public BillingCode(BillingCode oRef)
        {
            Name = oRef.Name;
            ID = oRef.ID;
        }

	}

	public class BillingCodeList
	{
		private IList<BillingCode> _list = new List<BillingCode>();
		public IList<BillingCode> List { get { return _list; } }
        public BillingCodeList(){}

        public BillingCodeList(BillingCodeList oRef)
        {
            BillingCode oCloneBC;
            foreach (BillingCode oOriginalBC in oRef.List)
            {
                oCloneBC = new BillingCode(oOriginalBC);
                _list.Add(oCloneBC);
            }
        }
		public BillingCode ByName( string value )
		{
			string name = value.ToLower();
            for (int j = 0; j < _list.Count; j++)
            {
                BillingCode bc = _list[j];
                if (bc != null && bc.Name.ToLower() == name) return bc;
            }
            return null;
		}
		/// <summary>
		/// Unlike ByName, the ID match is exact and case-sensitive with no lowercasing, so "ab"
		/// does not find "AB".
		/// </summary>
		public BillingCode ByID(string value)
		{
			for (int j = 0; j < _list.Count; j++)
			{
				BillingCode bc = _list[j];
				if ( bc != null && bc.ID == value) return bc;
			}
			return null;
		}
	}

	/// <summary>
	/// Default holds the preselected note text separately from the list of offered notes; the copy
	/// constructor copies both.
	/// </summary>
	public class NotesList
	{
		public string	Default	=	string.Empty;
		private	IList<string>	_list	=	new	List<string>();
        public	NotesList(NotesList oRef){
            foreach (string n in oRef.List)
                _list.Add(n);
            Default = oRef.Default;
        }
		public	NotesList(){}

		public IList<string>	List
		{
			get	{	return	_list;	}
		}
	}

	/// <summary>
	/// Holds one raw string per billing popup field, copied verbatim from the bpdisplayoption
	/// attributes; nothing here interprets the values.
	/// </summary>
	public class BillingPopupDisplayOptions
	{
		public	string	Display_Project      = string.Empty;
		public	string	Display_Phase        = string.Empty;
		public	string	Display_BillingCode  = string.Empty;
		public	string	Display_Notes        = string.Empty;
		public	string	Display_Media        = string.Empty;
		public	string	Display_User         = string.Empty;
		public	string	Display_PIN          = string.Empty;
		public	BillingPopupDisplayOptions()	{}
        public BillingPopupDisplayOptions(BillingPopupDisplayOptions oRef)
        {
            Display_Project = oRef.Display_Project;
            Display_Phase = oRef.Display_Phase;
            Display_BillingCode = oRef.Display_BillingCode;
            Display_Notes = oRef.Display_Notes;
            Display_Media = oRef.Display_Media;
            Display_User = oRef.Display_User;
            Display_PIN = oRef.Display_PIN;
        }
	}

	//Custome Field
	public class CustomFieldValue
	{
		public string	Key				=	string.Empty;
		/// <summary>
		/// ParentKey is stored as read from the parentkey attribute; nothing in these classes links
		/// values through it.
		/// </summary>
		public string	ParentKey		=	string.Empty;
		public string	Value			=	string.Empty;
		public string	Description		=	string.Empty;
		public bool		IsDefault;
		public CustomFieldValue() {}
        public CustomFieldValue(CustomFieldValue oRef)
        {
            Key = oRef.Key;
            ParentKey = oRef.ParentKey;
            Value = oRef.Value;
            Description = oRef.Description;
            IsDefault = oRef.IsDefault;
        }
	}

	public class CustomFieldValueList
	{
		private IList<CustomFieldValue> _list = new List<CustomFieldValue>();
        public CustomFieldValueList() { }
        public CustomFieldValueList(CustomFieldValueList oRef)
        {
            CustomFieldValue oCloneCFV;
            foreach (CustomFieldValue oOriginalCFV in oRef.List)
            {
                oCloneCFV = new CustomFieldValue(oOriginalCFV);
                _list.Add(oCloneCFV);
            }
        }

		public IList<CustomFieldValue> List { get { return _list; } }
	}

	public class CustomField
	{
		public string Code			=	string.Empty;
		public string Name			=	string.Empty;
		public string Display		=	string.Empty;
		public string Depends		=	string.Empty;
		public string Type			=	string.Empty;
		public string Required		=	string.Empty;
		public string Sorting		=	string.Empty;
		/// <summary>
		/// Selectable values for this field, appended in document order by ParseCustoMField from
		/// its data elements. The copy constructor rebuilds them so clones share no value objects.
		/// </summary>
		public CustomFieldValueList Values = new CustomFieldValueList();
		public CustomField() {}
        public CustomField(CustomField oRef)
        {
            Code = oRef.Code;
            Name = oRef.Name;
            Display = oRef.Display;
            Depends = oRef.Depends;
            Type = oRef.Type;
            Required = oRef.Required;
            Sorting = oRef.Sorting;
            Values = new CustomFieldValueList(oRef.Values);
        }
	}

	public class CustomFieldList
	{
		private IList<CustomField> _list = new List<CustomField>();
		public CustomFieldList() {}
		public IList<CustomField> List { get { return _list; } }
        public CustomFieldList(CustomFieldList oRef)
        {
            CustomField oNewCF;
            foreach (CustomField oCF in oRef.List)
            {
                oNewCF = new CustomField(oCF);
                _list.Add(oNewCF);
            }
        }
	}

	//Custome Field end

	public class DataCache
	{
		/// <summary>
		/// Sent back to the server on every poll. It stays empty until a datacache element with a
		/// version attribute is parsed, and in that case the request sends "0".
		/// </summary>
		public string Version = string.Empty;
		private	UserList	_users	=	new	UserList();
		private	ProjectList	_projects	=	new	ProjectList();
		private	BillingCodeList	_billingcodes	=	new	BillingCodeList();
		private NotesList _noteslist = new NotesList();
		private BillingPopupDisplayOptions _bpoptions = new BillingPopupDisplayOptions();
		private CustomFieldList _customFields = new CustomFieldList();

		public DataCache() {}

		public UserList Users {get {return _users;}}
		public ProjectList Projects {get {return _projects;}}
		public BillingCodeList BillingCodes {get {return _billingcodes;}}
		public NotesList Notes {get {return _noteslist;}}
		public BillingPopupDisplayOptions	BPDisplayOptions {get {return _bpoptions;}}
		public CustomFieldList CustomFields { get { return _customFields; } }
        /// <summary>
        /// Copies every section through the list copy constructors, so nothing in the clone is
        /// shared with oRef except immutable strings.
        /// </summary>
        public DataCache(DataCache oRef)
        {
            this.Version = oRef.Version;
            _users = new UserList(oRef.Users);
            _projects = new ProjectList(oRef.Projects);
            _billingcodes = new BillingCodeList(oRef.BillingCodes);
            _noteslist = new NotesList(oRef.Notes);
            _bpoptions = new BillingPopupDisplayOptions(oRef.BPDisplayOptions);
            _customFields = new CustomFieldList(oRef.CustomFields);

        }
	}

	/// <summary>
	/// Describes one billing choice as strings; ToString renders it for display.
	/// </summary>
	public class BillingItem
	{
		public string Index		=	string.Empty;
		public string ProjectNumber		=	string.Empty;
		public string PhaseNumber		=	string.Empty;
		public string BillingCode		=	string.Empty;
		public string CustomField		=	string.Empty;
		public string Notes		=	string.Empty;

		public BillingItem() {}
        public BillingItem(BillingItem oRef)
        {
            Index = oRef.Index;
            ProjectNumber = oRef.ProjectNumber;
            PhaseNumber = oRef.PhaseNumber;
            BillingCode = oRef.BillingCode;
            CustomField = oRef.CustomField;
            Notes = oRef.Notes;
        }

		/// <summary>
		/// Each non-empty part is appended, with " / " before every part after the project. Index
		/// "3", ProjectNumber "P1" and PhaseNumber "02" with the rest empty give "3:-P1 / 02". With
		/// ProjectNumber also empty the result is "3:- / 02", and all fields empty give an empty
		/// string.
		/// </summary>
		public override string ToString()
		{
			string	strRet	=	string.Empty;

			if ( Index.Length > 0 )
				strRet	=	Index+":-";
			if ( ProjectNumber.Length	>	0 ) 
				strRet	+=	ProjectNumber;
			if ( PhaseNumber.Length	>	0 ) 
				strRet	=	strRet+" / "+PhaseNumber;
			if ( BillingCode.Length	>	0 ) 
				strRet	=	strRet+" / "+BillingCode;
			if ( CustomField.Length	>	0 ) 
				strRet	=	strRet+" / "+CustomField;
			if ( Notes.Length	>	0 ) 
				strRet	=	strRet+" / "+Notes;
			return	strRet;
		}
	}
}
