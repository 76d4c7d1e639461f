/*
 * Builds tables of Rule objects, each pairing an old string with a newStr string taken from
 * StringTable getters, and hands them out through public static fields and three factory methods.
 * Static field initializers fill placeholder, DotnetHeader, DotnetFooter and NativeRules first.
 * The static constructor then assembles the main rules array from a fixed base list plus blocks
 * chosen by TJExtEnvDef.GETDEF checks and UnityUtil.UseIL2CPP, replacing the empty rules array at
 * its very end. All of this runs once, on first use of the type, so flag values that change later
 * never reach these tables. GenRules, DoenetRules and DebuggerRules build fresh arrays on each
 * call by combining caller strings with fixed entries.
 */
using Localization;

namespace quatenix.editor
{
    /// <summary>
    /// Every member is static, so an instance of this class carries no state of its own; all
    /// callers share the same tables.
    /// </summary>
    public class ReplaceRules
    {
        /// <summary>
        /// Starts as an empty array so readers never see null. The static constructor overwrites it
        /// once, as its last step. Because this is a public writable field, other code can assign a
        /// new array later, and any caller already holding the previous reference keeps seeing the
        /// previous contents.
        /// </summary>
        public static Rule[] rules = new Rule[] { };
        /// <summary>
        /// Holds 66 entries, GetString68 through GetString133 in order. GenRules depends on both
        /// the count and the order: values[i] is paired with placeholder[i]. Inserting, removing or
        /// reordering an entry here shifts every later pairing and changes the exact array length
        /// callers of GenRules must pass.
        /// </summary>
        static string[] placeholder = new string[]
        {
            StringTable.GetString68(),StringTable.GetString69(),StringTable.GetString70(),StringTable.GetString71(),StringTable.GetString72(),StringTable.GetString73(),StringTable.GetString74(),StringTable.GetString75(),StringTable.GetString76(),StringTable.GetString77(),StringTable.GetString78(),StringTable.GetString79(),
StringTable.GetString80(),StringTable.GetString81(),StringTable.GetString82(),StringTable.GetString83(),StringTable.GetString84(),StringTable.GetString85(),StringTable.GetString86(),StringTable.GetString87(),StringTable.GetString88(),StringTable.GetString89(),StringTable.GetString90(),StringTable.GetString91(),
StringTable.GetString92(),StringTable.GetString93(),StringTable.GetString94(),StringTable.GetString95(),StringTable.GetString96(),StringTable.GetString97(),StringTable.GetString98(),StringTable.GetString99(),StringTable.GetString100(),StringTable.GetString101(),StringTable.GetString102(),StringTable.GetString103(),
StringTable.GetString104(),StringTable.GetString105(),StringTable.GetString106(),StringTable.GetString107(),StringTable.GetString108(),StringTable.GetString109(),StringTable.GetString110(),StringTable.GetString111(),StringTable.GetString112(),StringTable.GetString113(),StringTable.GetString114(),StringTable.GetString115(),
StringTable.GetString116(),StringTable.GetString117(),StringTable.GetString118(),StringTable.GetString119(),StringTable.GetString120(),StringTable.GetString121(),StringTable.GetString122(),StringTable.GetString123(),StringTable.GetString124(),StringTable.GetString125(),StringTable.GetString126(),StringTable.GetString127(),
StringTable.GetString128(),StringTable.GetString129(),StringTable.GetString130(),StringTable.GetString131(),StringTable.GetString132(),StringTable.GetString133()
        };
        /// <summary>
        /// Read from StringTable once, during type initialization. As a public writable field, any
        /// later assignment replaces the value for every reader in the process.
        /// </summary>
        public static string DotnetHeader = StringTable.GetString134();
        /// <summary>
        /// Same lifetime as DotnetHeader: filled once at type initialization and shared by all
        /// readers until something assigns it.
        /// </summary>
        public static string DotnetFooter = StringTable.GetString135();
        /// <summary>
        /// Six fixed rules built by a field initializer, so they exist before the static
        /// constructor runs. No GETDEF flag or UseIL2CPP check affects them. The third entry uses
        /// GetString140 as its old text, the same old text that the first rule from DoenetRules
        /// uses.
        /// </summary>
        public static Rule[] NativeRules = new Rule[]
        {
            new Rule{
                // Each Rule is filled through an object initializer: the constructor runs first,
                // then old and newStr are assigned in the order written.
                old=StringTable.GetString136(),
                newStr=StringTable.GetString137()
            },
            new Rule
            {
                old=StringTable.GetString138(),
                newStr=StringTable.GetString139()
            },
            new Rule
            {
                old=StringTable.GetString140(),
                newStr=StringTable.GetString141()
            },
            new Rule
            {
                old=StringTable.GetString142(),
                newStr=StringTable.GetString143()
            },
            new Rule
            {
                old=StringTable.GetString144(),
                newStr=StringTable.GetString145()
            },
            new Rule
            {
                old=StringTable.GetString146(),
                newStr=StringTable.GetString147()
            }
        };
        /// <summary>
        /// Runs once per application domain, after every static field initializer above has run in
        /// textual order, and before any static member is first used. It gathers rules in a List
        /// because the final count depends on the flags. An exception thrown here, for example from
        /// StringTable or GETDEF, surfaces as a TypeInitializationException, and the type stays
        /// unusable for the rest of the process.
        /// </summary>
        static ReplaceRules()
        {
            // The base entries come first and are always present, whatever the flags. Later blocks
            // only append, so these keep their positions at the front of the final array. Several
            // old strings share one newStr: GetString226 and GetString231 both map to GetString13,
            // GetString244 and GetString246 both map to GetString245, and GetString278 and
            // GetString280 both map to GetString279.
            var list = new System.Collections.Generic.List<Rule>
            {
                new Rule
                {
                    // The first base pair. Its place at index 0 of rules does not depend on any
                    // flag.
                    old=StringTable.GetString148(),
                    newStr=StringTable.GetString149()
                },
                new Rule
                {
                    old=StringTable.GetString150(),
                    newStr=StringTable.GetString151()
                },
                new Rule
                {
                    old=StringTable.GetString152(),
                    newStr=StringTable.GetString153()
                },
                new Rule
                {
                    old=StringTable.GetString154(),
                    newStr=StringTable.GetString155()
                },
                new Rule
                {
                    old=StringTable.GetString156(),
                    newStr=StringTable.GetString157()
                },
                new Rule
                {
                    old=StringTable.GetString158(),
                    newStr=StringTable.GetString159()
                },
                new Rule
                {
                    old=StringTable.GetString160(),
                    newStr=StringTable.GetString161()
                },
                new Rule
                {
                    old=StringTable.GetString162(),
                    newStr=StringTable.GetString163()
                },
                new Rule
                {
                    old=StringTable.GetString164(),
                    newStr=StringTable.GetString165()
                },
                new Rule
                {
                    old=StringTable.GetString166(),
                    newStr=StringTable.GetString167()
                },
                new Rule
                {
                    old=StringTable.GetString168(),
                    newStr=StringTable.GetString169()
                },
                new Rule
                {
                    old=StringTable.GetString170(),
                    newStr=StringTable.GetString171()
                },
                new Rule
                {
                    old=StringTable.GetString172(),
                    newStr=StringTable.GetString173()
                },
                new Rule
                {
                    old=StringTable.GetString174(),
                    newStr=StringTable.GetString175()
                },
                new Rule
                {
                    old=StringTable.GetString176(),
                    newStr=StringTable.GetString177()
                },
                new Rule
                {
                    old=StringTable.GetString178(),
                    newStr=StringTable.GetString179()
                },
                new Rule
                {
                    old=StringTable.GetString180(),
                    newStr=StringTable.GetString181()
                },
                new Rule
                {
                    old=StringTable.GetString182(),
                    newStr=StringTable.GetString183()
                },
                new Rule
                {
                    old=StringTable.GetString184(),
                    newStr=StringTable.GetString185()
                },
                new Rule
                {
                    old=StringTable.GetString186(),
                    newStr=StringTable.GetString187()
                },
                new Rule
                {
                    old=StringTable.GetString188(),
                    newStr=StringTable.GetString189()
                },
                new Rule
                {
                    old=StringTable.GetString190(),
                    newStr=StringTable.GetString191()
                },
                new Rule
                {
                    old=StringTable.GetString192(),
                    newStr=StringTable.GetString193()
                },
                new Rule
                {
                    old=StringTable.GetString194(),
                    newStr=StringTable.GetString195()
                },
                new Rule
                {
                    old=StringTable.GetString196(),
                    newStr=StringTable.GetString197()
                },
                new Rule
                {
                    old=StringTable.GetString198(),
                    newStr=StringTable.GetString199()
                },
                new Rule
                {
                    old=StringTable.GetString200(),
                    newStr=StringTable.GetString201()
                },
                new Rule
                {
                    old=StringTable.GetString202(),
                    newStr=StringTable.GetString203()
                },
                new Rule
                {
                    old=StringTable.GetString204(),
                    newStr=StringTable.GetString205()
                },
                new Rule
                {
                    old=StringTable.GetString206(),
                    newStr=StringTable.GetString207()
                },
                new Rule
                {
                    old=StringTable.GetString208(),
                    newStr=StringTable.GetString209()
                },
                new Rule
                {
                    old=StringTable.GetString210(),
                    newStr=StringTable.GetString211()
                },
                new Rule
                {
                    old=StringTable.GetString212(),
                    newStr=StringTable.GetString213()
                },
                new Rule
                {
                    old=StringTable.GetString214(),
                    newStr=StringTable.GetString215()
                },
                new Rule
                {
                    old=StringTable.GetString216(),
                    newStr=StringTable.GetString217()
                },
                new Rule
                {
                    old=StringTable.GetString218(),
                    newStr=StringTable.GetString219()
                },
                new Rule
                {
                    old=StringTable.GetString220(),
                    newStr=StringTable.GetString221()
                },
                new Rule
                {
                    old=StringTable.GetString222(),
                    newStr=StringTable.GetString223()
                },
                new Rule
                {
                    old=StringTable.GetString224(),
                    newStr=StringTable.GetString225()
                },
                new Rule
                {
                    old=StringTable.GetString226(),
                    newStr=StringTable.GetString13()
                },
                new Rule
                {
                    old=StringTable.GetString227(),
                    newStr=StringTable.GetString228()
                },
                new Rule
                {
                    old=StringTable.GetString229(),
                    newStr=StringTable.GetString230()
                },
                new Rule
                {
                    old=StringTable.GetString231(),
                    newStr=StringTable.GetString13()
                },
                new Rule
                {
                    old=StringTable.GetString232(),
                    newStr=StringTable.GetString233()
                },
                new Rule
                {
                    old=StringTable.GetString234(),
                    newStr=StringTable.GetString235()
                },
                new Rule
                {
                    old=StringTable.GetString236(),
                    newStr=StringTable.GetString237()
                },
                new Rule
                {
                    old=StringTable.GetString238(),
                    newStr=StringTable.GetString239()
                },
                new Rule
                {
                    old=StringTable.GetString240(),
                    newStr=StringTable.GetString241()
                },
                new Rule
                {
                    old=StringTable.GetString242(),
                    newStr=StringTable.GetString243()
                },
                new Rule
                {
                    old=StringTable.GetString244(),
                    newStr=StringTable.GetString245()
                },
                new Rule
                {
                    old=StringTable.GetString246(),
                    newStr=StringTable.GetString245()
                },
                new Rule
                {
                    old=StringTable.GetString247(),
                    newStr=StringTable.GetString248()
                },
                new Rule
                {
                    old=StringTable.GetString249(),
                    newStr=StringTable.GetString250()
                },
                new Rule
                {
                    old=StringTable.GetString251(),
                    newStr=StringTable.GetString252()
                },
                new Rule
                {
                    old=StringTable.GetString253(),
                    newStr=StringTable.GetString254()
                },
                new Rule
                {
                    old=StringTable.GetString255(),
                    newStr=StringTable.GetString256()
                },
                new Rule
                {
                    old=StringTable.GetString257(),
                    newStr=StringTable.GetString258()
                },
                new Rule
                {
                    old=StringTable.GetString259(),
                    newStr=StringTable.GetString260()
                },
                new Rule
                {
                    old=StringTable.GetString261(),
                    newStr=StringTable.GetString262()
                },
                new Rule
                {
                    old=StringTable.GetString263(),
                    newStr=StringTable.GetString264()
                },
                new Rule
                {
                    old=StringTable.GetString265(),
                    newStr=StringTable.GetString266()
                },
                new Rule
                {
                    old=StringTable.GetString66(),
                    newStr=StringTable.GetString267()
                },
                new Rule
                {
                    old=StringTable.GetString268(),
                    newStr=StringTable.GetString269()
                },
                new Rule
                {
                    old=StringTable.GetString270(),
                    newStr=StringTable.GetString271()
                },
                new Rule
                {
                    old=StringTable.GetString272(),
                    newStr=StringTable.GetString273()
                },
                new Rule
                {
                    old=StringTable.GetString274(),
                    newStr=StringTable.GetString275()
                },
                new Rule
                {
                    old=StringTable.GetString276(),
                    newStr=StringTable.GetString277()
                },
                new Rule
                {
                    old=StringTable.GetString278(),
                    newStr=StringTable.GetString279()
                },
                new Rule
                {
                    old=StringTable.GetString280(),
                    newStr=StringTable.GetString279()
                },
                new Rule
                {
                    old=StringTable.GetString281(),
                    newStr=StringTable.GetString282()
                },
                new Rule
                {
                    old=StringTable.GetString283(),
                    newStr=StringTable.GetString284()
                },
                new Rule
                {
                    old=StringTable.GetString285(),
                    newStr=StringTable.GetString286()
                },
                new Rule
                {
                    old=StringTable.GetString287(),
                    newStr=StringTable.GetString288()
                },
                new Rule
                {
                    old=StringTable.GetString289(),
                    newStr=StringTable.GetString290()
                },
                new Rule
                {
                    old=StringTable.GetString291(),
                    newStr=StringTable.GetString292()
                }
            };

            // Runs when any of the three flags is set. GetString294 and GetString295 also gate the
            // next block. When either of them is set, both blocks append, and the pairs
            // GetString300→GetString301 and GetString302→GetString303 occur twice in the list,
            // because AddRange never checks for duplicates. Example: only GetString293 set appends
            // these four rules and nothing from the next block.
            if(TJExtEnvDef.GETDEF(StringTable.GetString293())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString294())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // Appends four rules in the order written.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString296(),
                            newStr=StringTable.GetString297()
                        },
                        new Rule
                        {
                            old=StringTable.GetString298(),
                            newStr=StringTable.GetString299()
                        },
                        new Rule
                        {
                            old=StringTable.GetString300(),
                            newStr=StringTable.GetString301()
                        },
                        new Rule
                        {
                            old=StringTable.GetString302(),
                            newStr=StringTable.GetString303()
                        });
            }

            // Runs when GetString294 or GetString295 is set, which implies the block above also
            // ran. It appends 24 rules. Some reuse newStr values from elsewhere: GetString310 maps
            // to GetString157, which is also the target of a base entry, and GetString317 maps to
            // GetString297, the target of GetString296 above.
            if(TJExtEnvDef.GETDEF(StringTable.GetString294())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // GetString332 and GetString334 both map to GetString333 here, so two distinct old
                // strings share one replacement.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString304(),
                            newStr=StringTable.GetString305()
                        },
                        new Rule
                        {
                            old=StringTable.GetString306(),
                            newStr=StringTable.GetString307()
                        },
                        new Rule
                        {
                            old=StringTable.GetString308(),
                            newStr=StringTable.GetString309()
                        },
                        new Rule
                        {
                            old=StringTable.GetString310(),
                            newStr=StringTable.GetString157()
                        },
                        new Rule
                        {
                            old=StringTable.GetString311(),
                            newStr=StringTable.GetString312()
                        },
                        new Rule
                        {
                            old=StringTable.GetString313(),
                            newStr=StringTable.GetString314()
                        },
                        new Rule
                        {
                            old=StringTable.GetString315(),
                            newStr=StringTable.GetString316()
                        },
                        new Rule
                        {
                            old=StringTable.GetString300(),
                            newStr=StringTable.GetString301()
                        },
                        new Rule
                        {
                            old=StringTable.GetString317(),
                            newStr=StringTable.GetString297()
                        },
                        new Rule
                        {
                            old=StringTable.GetString318(),
                            newStr=StringTable.GetString319()
                        },
                        new Rule
                        {
                            old=StringTable.GetString320(),
                            newStr=StringTable.GetString321()
                        },
                        new Rule
                        {
                            old=StringTable.GetString322(),
                            newStr=StringTable.GetString323()
                        },
                        new Rule
                        {
                            old=StringTable.GetString324(),
                            newStr=StringTable.GetString325()
                        },
                        new Rule
                        {
                            old=StringTable.GetString302(),
                            newStr=StringTable.GetString303()
                        },
                        new Rule
                        {
                            old=StringTable.GetString326(),
                            newStr=StringTable.GetString327()
                        },
                        new Rule
                        {
                            old=StringTable.GetString328(),
                            newStr=StringTable.GetString329()
                        },
                        new Rule
                        {
                            old=StringTable.GetString330(),
                            newStr=StringTable.GetString331()
                        },
                        new Rule
                        {
                            old=StringTable.GetString332(),
                            newStr=StringTable.GetString333()
                        },
                        new Rule
                        {
                            old=StringTable.GetString334(),
                            newStr=StringTable.GetString333()
                        },
                        new Rule
                        {
                            old=StringTable.GetString335(),
                            newStr=StringTable.GetString336()
                        },
                        new Rule
                        {
                            old=StringTable.GetString337(),
                            newStr=StringTable.GetString338()
                        },
                        new Rule
                        {
                            old=StringTable.GetString339(),
                            newStr=StringTable.GetString340()
                        },
                        new Rule
                        {
                            old=StringTable.GetString341(),
                            newStr=StringTable.GetString342()
                        },
                        new Rule
                        {
                            old=StringTable.GetString343(),
                            newStr=StringTable.GetString344()
                        });
            }

            // The ! applies only to the first GETDEF call, so the test is (not A) or B. Traced: A
            // unset runs the block. A set with B unset skips it. A and B both set runs it. So when
            // GetString295 is set, these four rules are appended together with the 24 from the
            // block above.
            if(!TJExtEnvDef.GETDEF(StringTable.GetString294())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // Appends four rules, all with old and newStr values not used by any other block.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString345(),
                            newStr=StringTable.GetString346()
                        },
                        new Rule
                        {
                            old=StringTable.GetString347(),
                            newStr=StringTable.GetString348()
                        },
                        new Rule
                        {
                            old=StringTable.GetString349(),
                            newStr=StringTable.GetString350()
                        },
                        new Rule
                        {
                            old=StringTable.GetString351(),
                            newStr=StringTable.GetString352()
                        });
            }

            // Exactly one of the two branches appends, depending on GetString353 or GetString295.
            // GetString366 is an old string in both branches, but it pairs with GetString367 here
            // and with GetString372 in the else branch. Its replacement therefore flips with this
            // flag. The same condition is tested again further down.
            if(TJExtEnvDef.GETDEF(StringTable.GetString353())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // Appends eight rules when the condition holds.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString354(),
                            newStr=StringTable.GetString355()
                        },
                        new Rule
                        {
                            old=StringTable.GetString356(),
                            newStr=StringTable.GetString357()
                        },
                        new Rule
                        {
                            old=StringTable.GetString358(),
                            newStr=StringTable.GetString359()
                        },
                        new Rule
                        {
                            old=StringTable.GetString360(),
                            newStr=StringTable.GetString361()
                        },
                        new Rule
                        {
                            old=StringTable.GetString362(),
                            newStr=StringTable.GetString363()
                        },
                        new Rule
                        {
                            old=StringTable.GetString364(),
                            newStr=StringTable.GetString365()
                        },
                        new Rule
                        {
                            old=StringTable.GetString366(),
                            newStr=StringTable.GetString367()
                        },
                        new Rule
                        {
                            old=StringTable.GetString368(),
                            newStr=StringTable.GetString369()
                        });
            }else{
                // Appends four rules when neither GetString353 nor GetString295 is set.
                // GetString366 appears here again with a different newStr from the branch above.
                AddRange(list,
                new Rule
                {
                    old=StringTable.GetString370(),
                    newStr=StringTable.GetString371()
                },
                new Rule
                {
                    old=StringTable.GetString366(),
                    newStr=StringTable.GetString372()
                },
                new Rule
                {
                    old=StringTable.GetString373(),
                    newStr=StringTable.GetString374()
                },
                new Rule
                {
                    old=StringTable.GetString375(),
                    newStr=StringTable.GetString376()
                });
            }

            // Either branch appends seven rules. GetString382→GetString383 and
            // GetString384→GetString385 are the same in both branches. GetString386 pairs with
            // GetString387 when GetString377 or GetString295 is set, and with GetString396
            // otherwise. The remaining entries differ between branches.
            if(TJExtEnvDef.GETDEF(StringTable.GetString377())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // Appends the seven rules used when the condition holds.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString378(),
                            newStr=StringTable.GetString379()
                        },
                        new Rule
                        {
                            old=StringTable.GetString380(),
                            newStr=StringTable.GetString381()
                        },
                        new Rule
                        {
                            old=StringTable.GetString382(),
                            newStr=StringTable.GetString383()
                        },
                        new Rule
                        {
                            old=StringTable.GetString384(),
                            newStr=StringTable.GetString385()
                        },
                        new Rule
                        {
                            old=StringTable.GetString386(),
                            newStr=StringTable.GetString387()
                        },
                        new Rule
                        {
                            old=StringTable.GetString388(),
                            newStr=StringTable.GetString389()
                        },
                        new Rule
                        {
                            old=StringTable.GetString390(),
                            newStr=StringTable.GetString391()
                        });
            }else{
                // Appends the seven rules used when neither GetString377 nor GetString295 is set.
                // Two of them are identical to entries in the branch above.
                AddRange(list,
                new Rule
                {
                    old=StringTable.GetString392(),
                    newStr=StringTable.GetString393()
                },
                new Rule
                {
                    old=StringTable.GetString394(),
                    newStr=StringTable.GetString395()
                },
                new Rule
                {
                    old=StringTable.GetString382(),
                    newStr=StringTable.GetString383()
                },
                new Rule
                {
                    old=StringTable.GetString384(),
                    newStr=StringTable.GetString385()
                },
                new Rule
                {
                    old=StringTable.GetString386(),
                    newStr=StringTable.GetString396()
                },
                new Rule
                {
                    old=StringTable.GetString397(),
                    newStr=StringTable.GetString398()
                },
                new Rule
                {
                    old=StringTable.GetString399(),
                    newStr=StringTable.GetString400()
                });
            }

            // Appends one rule only when UseIL2CPP returns false. When it returns true, nothing
            // takes this position, so everything after it sits one index earlier.
            if(!UnityUtil.UseIL2CPP())
            {
                // Single-rule AddRange; the params array here holds one element.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString401(),
                            newStr=StringTable.GetString402()
                        });
            }

            // Always appended, whatever the flags. It lands right after the IL2CPP-dependent
            // entry, if that was added, and before the block below.
            list.Add(new Rule
            {
                old=StringTable.GetString403(),
                newStr=StringTable.GetString404()
            });

            // Uses the same GetString353 or GetString295 test as the earlier either/or block, so
            // both choose their branch together. Here the true branch adds one rule and the false
            // branch adds two.
            if(TJExtEnvDef.GETDEF(StringTable.GetString353())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // One rule when GetString353 or GetString295 is set.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString405(),
                            newStr=StringTable.GetString406()
                        });
            }else{
                // Two rules when neither flag is set.
                AddRange(list,
                new Rule
                {
                    old=StringTable.GetString407(),
                    newStr=StringTable.GetString408()
                },
                new Rule
                {
                    old=StringTable.GetString409(),
                    newStr=StringTable.GetString410()
                });
            }

            // Appends nothing unless GetString411 is set. When it is set, exactly one
            // IL2CPP-dependent rule is appended, followed by GetString416→GetString417 in either
            // case. Example: GetString411 set with UseIL2CPP true appends GetString412, then
            // GetString416. With UseIL2CPP false it appends GetString414, then GetString416.
            if(TJExtEnvDef.GETDEF(StringTable.GetString411()))
            {
                // UseIL2CPP is read again here rather than reusing the earlier result, so both
                // reads happen during this one static constructor run.
                if(UnityUtil.UseIL2CPP())
                {
                    // Rule used when IL2CPP is in use.
                    AddRange(list,
                            new Rule
                            {
                                old=StringTable.GetString412(),
                                newStr=StringTable.GetString413()
                            });
                }else{
                    // Rule used when IL2CPP is not in use.
                    AddRange(list,
                    new Rule
                    {
                        old=StringTable.GetString414(),
                        newStr=StringTable.GetString415()
                    });
                }
                // Appended after whichever IL2CPP rule was chosen, so its relative order stays
                // fixed.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString416(),
                            newStr=StringTable.GetString417()
                        });
            }

            // Same GetString294 or GetString295 test as earlier blocks. Either branch adds two
            // rules, so the list length is the same both ways, and only the pairs differ.
            if(TJExtEnvDef.GETDEF(StringTable.GetString294())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // Two rules when GetString294 or GetString295 is set.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString418(),
                            newStr=StringTable.GetString419()
                        },
                        new Rule
                        {
                            old=StringTable.GetString420(),
                            newStr=StringTable.GetString421()
                        });
            }else{
                // Two rules when neither flag is set.
                AddRange(list,
                new Rule
                {
                    old=StringTable.GetString422(),
                    newStr=StringTable.GetString423()
                },
                new Rule
                {
                    old=StringTable.GetString424(),
                    newStr=StringTable.GetString425()
                });
            }

            // Same test again. GetString428→GetString429 is the second entry in both branches, so
            // only the first entry depends on the flags: GetString426→GetString427 versus
            // GetString430→GetString431.
            if(TJExtEnvDef.GETDEF(StringTable.GetString294())
                    ||TJExtEnvDef.GETDEF(StringTable.GetString295()))
            {
                // GetString426 pair first, then the shared GetString428 pair.
                AddRange(list,
                        new Rule
                        {
                            old=StringTable.GetString426(),
                            newStr=StringTable.GetString427()
                        },
                        new Rule
                        {
                            old=StringTable.GetString428(),
                            newStr=StringTable.GetString429()
                        });
            }else{
                // GetString430 pair first, then the same GetString428 pair as the other branch.
                AddRange(list,
                new Rule
                {
                    old=StringTable.GetString430(),
                    newStr=StringTable.GetString431()
                },
                new Rule
                {
                    old=StringTable.GetString428(),
                    newStr=StringTable.GetString429()
                });
            }

            // ToArray copies the list into a new array in insertion order. Assigning it last means
            // rules stays the empty initial array until every block above has finished.
            rules=list.ToArray();
        }

        /// <summary>
        /// Appends each argument in the order given, with no null check and no duplicate check. A
        /// null element would be stored as a null entry. The params signature lets every call above
        /// pass Rule initializers directly, without building an array by hand.
        /// </summary>
        private static void AddRange(System.Collections.Generic.List<Rule> list, params Rule[] rules)
        {
            // Iterates the params array; if a caller passed null for rules itself, foreach would
            // throw NullReferenceException.
            foreach (var r in rules)
            {
                // List.Add grows capacity as needed, so the number of rules per call is not
                // limited.
                list.Add(r);
            }
        }

        /// <summary>
        /// Returns a new array of placeholder.Length + 1 rules on each call: the fixed
        /// GetString432→GetString433 pair first, then one pair per placeholder. A null values array
        /// throws NullReferenceException at the length check. Example: 66 values produce 67 rules.
        /// Index 1 pairs placeholder[0] with values[0], and index 66 pairs placeholder[65] with
        /// values[65].
        /// </summary>
        public static Rule[] GenRules(string[] values)
        {
            // The list starts with the fixed pair already in it, which is why every placeholder
            // rule sits one index later than its value.
            var list = new System.Collections.Generic.List<Rule>
            {
                new Rule
                {
                    // This pair does not depend on values and is always the first element of the
                    // result.
                    old=StringTable.GetString432(),
                    newStr=StringTable.GetString433()
                }
            };
            // Requires an exact match: shorter and longer arrays are both rejected. Example: 65 or
            // 67 values throw, and only 66 are accepted. The check runs before the loop, so a
            // mismatch never produces a partial result.
            if (values.Length != placeholder.Length)
            {
                // Throws the plain System.Exception type with its message from StringTable, so
                // callers cannot catch this case by a narrower exception type.
                throw new System.Exception(StringTable.GetString434());
            }
            // One index walks both arrays. The equal-length check above keeps placeholder[i] in
            // range for every i.
            for (var i = 0; i < values.Length; ++i)
            {
                // A null element in values is stored as a null newStr, because only the array's
                // length is checked, not its contents.
                list.Add(new Rule
                {
                    old = placeholder[i],
                    newStr=values[i]
                });
            }
            // A new array on each call, so callers can modify it without touching placeholder or
            // any other caller's result.
            return list.ToArray();
        }


        /// <summary>
        /// Returns six new rules on each call. It reads only values[0], values[1] and values[2], so
        /// fewer than three elements throws IndexOutOfRangeException, and extra elements are
        /// ignored. Unlike GenRules, there is no length check. A null element concatenates as an
        /// empty string. Example: {"x","y","z"} gives GetString435+"x"+GetString437 as the first
        /// newStr and GetString439+"y"+GetString440+"z"+GetString441 as the second.
        /// </summary>
        public static Rule[] DoenetRules(string[] values)
        {
            // The last two rules both map to GetString13, the same newStr used by two base rules
            // in the static constructor.
            return new Rule[] {
                new Rule
                {
                    // GetString140 is also the old string of the third NativeRules entry, which
                    // pairs it with the fixed GetString141. Here it gets a newStr built from
                    // values[0] instead.
                    old=StringTable.GetString140(),
                    newStr=StringTable.GetString435()+values[0]+StringTable.GetString437()
                },
                new Rule
                {
                    old=StringTable.GetString438(),
                    newStr=StringTable.GetString439()+values[1]+StringTable.GetString440()+values[2]+StringTable.GetString441()
                },
                new Rule
                {
                    old=StringTable.GetString442(),
                    newStr=StringTable.GetString443()
                },
                new Rule
                {
                    old=StringTable.GetString444(),
                    newStr=StringTable.GetString445()
                },
                new Rule
                {
                    old=StringTable.GetString446(),
                    newStr=StringTable.GetString13()
                },
                new Rule
                {
                    old=StringTable.GetString447(),
                    newStr=StringTable.GetString13()
                }
            };
        }

        /// <summary>
        /// Returns three new rules on each call. The second newStr places frameworkJS between two
        /// copies of GetString451. Example: "f" gives GetString451+"f"+GetString451. A null
        /// frameworkJS concatenates as empty, leaving just the two copies side by side. The other
        /// two rules do not depend on the argument.
        /// </summary>
        public static Rule[]  DebuggerRules(string frameworkJS)
        {
            // Built fresh on each call, so successive calls with different frameworkJS values do
            // not affect each other's arrays.
            return new Rule[]
            {
                new Rule
                {
                      // Fixed pair: both GetString448 and GetString449 are constant, and only the
                      // middle rule uses frameworkJS.
                      old=StringTable.GetString448(),
                newStr=StringTable.GetString449()
            },
            new Rule
            {
                old=StringTable.GetString450(),
                newStr=StringTable.GetString451()+frameworkJS+StringTable.GetString451()
            },
            new Rule
            {
                old=StringTable.GetString452(),
                newStr=StringTable.GetString453()
            }
            };
        }
    }
}
