/*
 * Maps country and region names to short codes through a dictionary that the static constructor
 * fills once from a hard-coded list of name-code lines. Several names can share one code, so
 * looking up a code by name is exact, while looking up a name by code returns just one of the
 * aliases. Every name lookup that misses is recorded in a public text field. The list helpers
 * return sorted copies of all keys or all values. Everything is static, and the dictionary is not
 * changed after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Snippets
{
    static public class CountryHelper
    {
        /// <summary>
        /// The key is the display name as trimmed from the list and the value is the code. Keys use
        /// the default case-sensitive string comparer, so "spain" does not find "Spain".
        /// </summary>
        static Dictionary<string, string> dict = new Dictionary<string, string>();

        // just for store missing strings, for instance from stats server
        public static string missingString = "";

        /// <summary>
        /// Runs once, before the first use of the class. If any entry below is malformed or repeats
        /// a name, it throws, and every later access to the class then fails with
        /// TypeInitializationException.
        /// </summary>
        static CountryHelper()
        {
            // Info from http://data.okfn.org/data/core/country-list/r/data.json

            List<string> countryFlagList = new List<string>
            {
                "Outer space ;) A2",
                "Afghanistan AF",
                "Albania AL",
                "Algeria DZ",
                "American Samoa AS",
                "Andorra AD",
                "Angola AO",
                "Anguilla AI",
                "Antarctica AQ",
                "Antigua & Barbuda AG",
                "Antigua and Barbuda AG",
                "Argentina AR",
                "Armenia	AM",
                "Aruba	AW",
                "Australia	AU",
                "Austria	AT",
                "Azerbaijan	AZ",
                "Bahama	BS",
                "The Bahamas	BS",
                "Bahrain	BH",
                "Bangladesh	BD",
                "Barbados	BB",
                "Belarus	BY",
                "Belgium	BE",
                "Belize	BZ",
                "Benin	BJ",
                "Bermuda	BM",
                "Bhutan	BT",
                "Bolivia	BO",
                "Bosnia and Herzegovina	BA",
                "Botswana	BW",
                "Bouvet Island	BV",
                "Brazil	BR",
                "British Indian Ocean Territory	IO",
                "British Virgin Islands	VG",
                "Brunei Darussalam	BN",
                "Brunei 	BN",
                "Bulgaria	BG",
                "Burkina Faso	BF",
                "Burundi	BI",
                "Cambodia	KH",
                "Cameroon	CM",
                "Canada	CA",
                "Cape Verde	CV",
                "Catalonia CT",
                "Cayman Islands	KY",
                "Central African Republic	CF",
                "Chad	TD",
                "Chile	CL",
                "China	CN",
                "Christmas Island	CX",
                "Cocos (Keeling) Islands	CC",
                "Colombia	CO",
                "Comoros	KM",
                "Congo	CG",
                "Congo	(DRC)   CD",	// Aquest "(DRC)" ha d'anar.
                "Cook Iislands	CK",
                "Costa Rica	CR",
                "Côte D'ivoire (Ivory Coast)	CI",
                "Côte d’Ivoire	CI",
                "Croatia	HR",
                "Cuba	CU",
                "Cyprus	CY",
                "Czech Republic	CZ",
                "Denmark	DK",
                "Djibouti	DJ",
                "Dominica	DM",
                "Dominican Republic	DO",
                "East Timor	TP",
                "Ecuador	EC",
                "Egypt	EG",
                "El Salvador	SV",
                "England ENG",
                "Equatorial Guinea	GQ",
                "Eritrea	ER",
                "Estonia	EE",
                "Ethiopia	ET",
                "Europe	EU",
                "Falkland Islands (Malvinas)	FK",
                "Faroe Islands	FO",
                "Fiji	FJ",
                "Finland	FI",
                "France	FR",
                "France, Metropolitan	FX",
                "French Guiana	GF",
                "French Polynesia	PF",
                "French Southern Territories	TF",
                "F.Y.R.O. Macedonia    MK",
                "Gabon	GA",
                "Gambia	GM",
                "Georgia	GE",
                "Germany	DE",
                "Ghana	GH",
                "Gibraltar	GI",
                "Greece	GR",
                "Greenland	GL",
                "Grenada	GD",
                "Guadeloupe	GP",
                "Guam	GU",
                "Guatemala	GT",
                "Guinea	GN",
                "Guinea-Bissau	GW",
                "Guyana	GY",
                "Haiti	HT",
                "Heard & McDonald Islands	HM",
                "Honduras	HN",
                "Hong Kong	HK",
                "Hong Kong SAR 	HK",
                "Hungary	HU",
                "Iceland	IS",
                "India	IN",
                "Indonesia	ID",
                "Iraq	IQ",
                "Ireland	IE",
                "Iran	IR",
                "Israel	IL",
                "Italy	IT",
                "Jamaica	JM",
                "Japan	JP",
                "Jordan	JO",
                "Kazakhstan	KZ",
                "Kenya	KE",
                "Kiribati	KI",
                "Korea, Democratic People's Republic of	KP",
                "South Korea    KR",
                "Kuwait	KW",
                "Kyrgyzstan	KG",
                "Lao People's Democratic Republic	LA",
                "Laos	LA",
                "Latvia	LV",
                "Lebanon	LB",
                "Lesotho	LS",
                "Liberia	LR",
                "Libyan Arab Jamahiriya	LY",
                "Liechtenstein	LI",
                "Lithuania	LT",
                "Luxembourg	LU",
                "Macau	MO",
                "Macedonia, Republic of	 MK",	// EN REALITAT SÍ QUE VA AMB DOS ESPAIS AL DARRERA
                "Madagascar	MG",
                "Malawi	MW",
                "Malaysia	MY",
                "Maldives	MV",
                "Mali	ML",
                "Malta	MT",
                "Marshall Islands	MH",
                "Martinique	MQ",
                "Mauritania	MR",
                "Mauritius	MU",
                "Mayotte	YT",
                "Mexico	MX",
                "Micronesia	FM",
                "Moldova, Republic of	MD",
                "Moldova 	MD",
                "Monaco	MC",
                "Mongolia	MN",
                "Monserrat	MS",
                "Montenegro ME",
                "Morocco	MA",
                "Mozambique	MZ",
                "Myanmar	MM",
                "Nambia	NA",    // Està mal escrit, falta una "i". Com que alguna vegada potser traiem el "Nambia", l'afago també.
                "Namibia	NA",
                "Nauru	NR",
                "Nepal	NP",
                "Netherlands	NL",
                "Netherlands Antilles	AN",
                "New Caledonia	NC",
                "New Zealand	NZ",
                "Nicaragua	NI",
                "Niger	NE",
                "Nigeria	NG",
                "Niue	NU",
                "Norfolk Island	NF",
                "Northern Mariana Islands	MP",
                "Norway	NO",
                "Oman	OM",
                "Pakistan	PK",
                "Palau	PW",
                "Panama	PA",
                "Papua New Guinea	PG",
                "Paraguay	PY",
                "Peru	PE",
                "Philippines	PH",
                "Pirate	PPP",
                "Pitcairn	PN",
                "Poland	PL",
                "Portugal	PT",
                "Puerto Rico	PR",
                "Qatar	QA",
                "Réunion	RE",
                "Romania	RO",
                "Russian Federation	RU",
                "Russia	RU",
                "Rwanda	RW",
                "Saint Lucia	LC",
                "St. Lucia	LC",        // El "St. Lucia" és redundant i l'ajunto amb el "Saint Lucia
                "Samoa	WS",
                "San Marino	SM",
                "Sao Tome & Principe	ST",
                "Saudi Arabia	SA",
                "Scotland   SCO",
                "Senegal	SN",
                "Serbia    RS",
                "Seychelles	SC",
                "Sierra Leone	SL",
                "Singapore	SG",
                "Slovakia	SK",
                "Slovenia	SI",
                "Solomon Islands	SB",
                "Somalia	SO",
                "South Africa	ZA",
                "South Georgia and the South Sandwich Islands	GS",
                "Spain	ES",
                "Sri Lanka	LK",
                "St. Helena	SH",
                "St. Kitts and Nevis	KN",
                "St. Pierre & Miquelon	PM",
                "St. Vincent & the Grenadines	VC",
                "Sudan	SD",
                "Suriname	SR",
                "Svalbard & Jan Mayen Islands	SJ",
                "Swaziland	SZ",
                "Sweden	SE",
                "Switzerland	CH",
                "Syrian Arab Republic	SY",
                "Syria		SY",            // El "Syria" és redundant i l'ajunto amb el "Syrian Arab Republic". l'espai que separa "Syria" i "SY" es un TAB.
                "Taiwan    TW",
                "Tajikistan	TJ",
                "Tanzania, United Republic of	TZ",
                "Tanzania   TZ",
                "Thailand	TH",
                "Tibet    TIB",
                "Togo	TG",
                "Tokelau	TK",
                "Tonga	TO",
                "Trinidad & Tobago	TT",
                "Trinidad and Tobago	TT",
                "Tunisia	TN",
                "Turkey	TR",
                "Turkmenistan	TM",
                "Turks & Caicos Islands	TC",
                "Turks and Caicos Islands	TC",
                "Tuvalu	TV",
                "Uganda	UG",
                "Ukraine	UA",
                "United Arab Emirates	AE",
                "United Kingdom    UK",
                "United States Minor Outlying Islands	UM",
                "United States 	US",
                "USA	US",
                "United States Virgin Islands	VI",
                "Uruguay	UY",
                "Uzbekistan	UZ",
                "Vanuatu	VU",
                "Vatican City State 	VA",
                "Venezuela	VE",
                "Viet Nam	VN",
                "Vietnam	VN",           // El "Vietnam" és redundant i l'ajunto amb el "Viet Nam". L'espai és un TAB
                "Wales   WAL",
                "Wallis & Futuna Islands	WF",
                "Western Sahara	EH",
                "Yemen	YE",
                "Zaire	ZR",
                "Zambia	ZM",
                "Zimbabwe	ZW"
            };

            // Each entry holds a name, then whitespace, then the code as its last word; tabs and
            // spaces may be mixed and repeated.
            foreach (string countryFlag in countryFlagList)
            {
                // Tabs become spaces first, so a single LastIndexOf search finds the separator
                // whatever whitespace the entry used.
                string str1 = countryFlag.Replace('\t', ' ');
                // Splitting at the last space lets names contain spaces and commas, which means
                // codes themselves must not contain spaces.
                int lastSpace = str1.LastIndexOf(' ');
                // An entry with no whitespace has no code to split off, so it stops construction
                // rather than being skipped.
                if (lastSpace == -1) throw new Exception("Error in country list");

                // Trim drops the extra separator spaces: "Macedonia, Republic of\t MK" becomes
                // "Macedonia, Republic of  MK", the last space is at index 23, and the key is
                // "Macedonia, Republic of".
                string key = str1.Substring(0, lastSpace).Trim();
                // The substring from the separator keeps its leading space, which Trim removes,
                // leaving "MK".
                string value = str1.Substring(lastSpace).Trim();
                // Uses Add rather than the indexer, so a repeated name throws instead of silently
                // replacing the earlier code.
                dict.Add(key, value);
            }
        }

        /// <summary>
        /// Returns the code for an exact name match, or null when the name is unknown; a null name
        /// makes the dictionary throw ArgumentNullException.
        /// </summary>
        public static string getCountryCode(string countryName)
        {
            string value;

            // On a miss, TryGetValue leaves value as null, and that null is what the method
            // returns.
            bool found = dict.TryGetValue(countryName, out value);
            if (!found)
            {
                // Misses are appended one per line with no deduplication, so an unknown name
                // looked up three times appears three times, and the text keeps growing for the
                // life of the process.
                missingString = missingString + countryName + "\n";
            }

            return value;
        }

        /// <summary>
        /// Scans the entries in order and returns the first name whose code matches. For a code
        /// with aliases, such as "VN", whether "Viet Nam" or "Vietnam" comes back depends on the
        /// dictionary's enumeration order.
        /// </summary>
        public static string getCountryName(string code)
        {
            // This is a very inefficient method, but only has to be run a few times.
            int i;
            // Keys and Values enumerate in matching order, so index i in both lists refers to the
            // same entry.
            List<string> countries = dict.Keys.ToList();
            List<string> countryCodes = dict.Values.ToList();

            // The scan is linear in the number of entries, and both lists are rebuilt on every
            // call.
            for (i = 0; i < countryCodes.Count(); i++)
            {
                // The comparison is exact and case-sensitive, so "vn" finds nothing.
                if (countryCodes[i] == code) return countries[i];
            }
            // Any code with no match, this placeholder text included, yields null, so callers need
            // a null check.
            if (code == "-loading-") return null;
            return null;
        }

        public static List<string> getCountryList()
        {
            // Builds a new list on each call, so callers can modify it without touching the
            // dictionary.
            List<string> arr = dict.Keys.ToList();
            // CompareTo uses the current culture's ordering, so where accented names such as
            // "Réunion" land can vary with the user's locale.
            arr.Sort((string s1, string s2) => { return s1.CompareTo(s2); });
            return arr;
        }

        public static List<string> getCountryCodeList()
        {
            // Codes repeat for alias names, so after sorting the duplicates sit next to each
            // other, for example "LA" twice for the two Laos entries.
            List<string> arr = dict.Values.ToList();
            arr.Sort((string s1, string s2) => { return s1.CompareTo(s2); });
            return arr;
        }
    }
}
