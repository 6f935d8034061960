/*
 * Maps a code string to a message string through two lookup tables that are built on first use.
 * Each method fills its table, held in a static field of ErrorCatalog, on its first call. The
 * table maps resource strings from StringResources to small indices, and the method then switches
 * on the found index to fetch a message resource. The two tables share some keys under different
 * indices, and they handle input that matches nothing differently.
 */
namespace App.Documents
{
    /// <summary>
    /// The class holds no state of its own. Both methods are static and their tables live in
    /// ErrorCatalog, so an instance from the empty constructor has nothing to work on.
    /// </summary>
    internal sealed class KeyMapper
    {
        public KeyMapper()
        {
        }

        public static string LookupPrimary(string code)
        {
            // The empty string stays the result for null input, for a code not in the table, and
            // for any index the switch does not list.
            string message = "";
            if (code == null)
            {
                return message;
            }

            // The table is built only while the shared field is null, so later calls reuse the
            // same dictionary. Keys are compared with the default case-sensitive string comparer,
            // and the resource strings used as keys must be distinct or the initializer's Add
            // throws.
            if (ErrorCatalog.PrimaryCodes == null)
            {
                ErrorCatalog.PrimaryCodes = new System.Collections.Generic.Dictionary<string, int>(16)
                {
                    { StringResources.LookupString(647), 0 },
                    { StringResources.LookupString(654), 1 },
                    { StringResources.LookupString(661), 2 },
                    { StringResources.LookupString(668), 3 },
                    { StringResources.LookupString(675), 4 },
                    { StringResources.LookupString(6355), 5 },
                    { StringResources.LookupString(682), 6 },
                    { StringResources.LookupString(689), 7 },
                    { StringResources.LookupString(696), 8 },
                    { StringResources.LookupString(703), 9 },
                    { StringResources.LookupString(710), 10 },
                    { StringResources.LookupString(717), 11 },
                    { StringResources.LookupString(724), 12 },
                    { StringResources.LookupString(731), 13 },
                    { StringResources.LookupString(738), 14 },
                    { StringResources.LookupString(6362), 15 }
                };
            }

            int index;
            // A key found here picks a case below. For example, a code equal to resource 661 gives
            // index 2 and so returns resource 807.
            if (!ErrorCatalog.PrimaryCodes.TryGetValue(code, out index))
            {
                return message;
            }

            switch (index)
            {
                case 0:
                    message = StringResources.LookupString(6369);
                    break;
                case 1:
                    message = StringResources.LookupString(6406);
                    break;
                case 2:
                    message = StringResources.LookupString(807);
                    break;
                case 3:
                    message = StringResources.LookupString(864);
                    break;
                case 4:
                    message = StringResources.LookupString(933);
                    break;
                case 5:
                    message = StringResources.LookupString(6467);
                    break;
                case 6:
                    message = StringResources.LookupString(962);
                    break;
                case 7:
                    message = StringResources.LookupString(1007);
                    break;
                case 8:
                    message = StringResources.LookupString(1038);
                    break;
                case 9:
                    message = StringResources.LookupString(1095);
                    break;
                case 10:
                    message = StringResources.LookupString(1172);
                    break;
                case 11:
                    message = StringResources.LookupString(6566);
                    break;
                case 12:
                    message = StringResources.LookupString(1369);
                    break;
                case 13:
                    message = StringResources.LookupString(1440);
                    break;
                case 14:
                    message = StringResources.LookupString(1507);
                    break;
                case 15:
                    message = StringResources.LookupString(6607);
                    break;
            }
            return message;
        }

        public static string LookupSecondary(string code)
        {
            // Unlike LookupPrimary, this method rejects an empty code as well as null, and it
            // returns an empty string here rather than the fallback message at the end.
            if (string.IsNullOrEmpty(code))
            {
                return "";
            }

            // Six keys here (resources 682, 689, 696, 710, 717 and 6362) also appear in the
            // primary table under other indices. For 689, 710 and 717 both methods give the same
            // message (resources 1007, 1172 and 6566). For 682 they differ: the primary table
            // gives index 6 and resource 962, while this table gives index 0 and resource 4688.
            // Keys 696 and 6362 also give different messages.
            if (ErrorCatalog.SecondaryCodes == null)
            {
                ErrorCatalog.SecondaryCodes = new System.Collections.Generic.Dictionary<string, int>(14)
                {
                    { StringResources.LookupString(682), 0 },
                    { StringResources.LookupString(689), 1 },
                    { StringResources.LookupString(696), 2 },
                    { StringResources.LookupString(710), 3 },
                    { StringResources.LookupString(717), 4 },
                    { StringResources.LookupString(6684), 5 },
                    { StringResources.LookupString(6362), 6 },
                    { StringResources.LookupString(633), 7 },
                    { StringResources.LookupString(6691), 8 },
                    { StringResources.LookupString(6700), 9 },
                    { StringResources.LookupString(6709), 10 },
                    { StringResources.LookupString(6718), 11 },
                    { StringResources.LookupString(6727), 12 },
                    { StringResources.LookupString(6736), 13 }
                };
            }

            int index;
            if (ErrorCatalog.SecondaryCodes.TryGetValue(code, out index))
            {
                // Each case returns directly, so control reaches the final return only when no
                // case matches.
                switch (index)
                {
                    case 0:
                        return StringResources.LookupString(4688);
                    case 1:
                        return StringResources.LookupString(1007);
                    case 2:
                        return StringResources.LookupString(6745);
                    case 3:
                        return StringResources.LookupString(1172);
                    case 4:
                        return StringResources.LookupString(6566);
                    case 5:
                        return StringResources.LookupString(6780);
                    case 6:
                        return StringResources.LookupString(6829);
                    case 7:
                        return StringResources.LookupString(6854);
                    case 8:
                        return StringResources.LookupString(6965);
                    case 9:
                        return StringResources.LookupString(7111);
                    case 10:
                        return StringResources.LookupString(7249);
                    case 11:
                        return StringResources.LookupString(7322);
                    case 12:
                        return StringResources.LookupString(7445);
                    case 13:
                        return StringResources.LookupString(7538);
                }
            }
            // Any non-empty code missing from the table ends here and gets resource 4931, where
            // LookupPrimary would return the empty string.
            return StringResources.LookupString(4931);
        }
    }
}
