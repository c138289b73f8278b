/*
 * Checks one DovozCP declaration against a fixed set of rules and returns the error text that
 * CommonValidation.err holds afterwards. Validate resets CommonValidation, then checks the header,
 * each DOPRPR and GUF entry, and each G item followed by the groups nested in it. It keeps
 * CommonValidation's index context in step with the group and position being checked. Each rule
 * method returns "" when it passes and a rule code when it fails, sometimes followed by a
 * bracketed field list or a braced detail text. ErrAdd filters those codes through
 * deactivatedRules before handing them on. Several rules read lookup tables from
 * CommonValidation.cis or an application setting, and the two callback fields and deactivatedRules
 * are static, so one call's settings carry into later ones.
 */
using System.Collections;
using System.Data;
using System.Linq;

using ZallaDor.Common;
using System;
using System.Configuration;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// 
    /// Summary of DovozCPValidate.
    /// 
    /// </summary>
    public static class DovozCPValidate
    {
        /// <summary>
        /// These two delegates are static and keep their value after ValidateWithBradatiaValidations
        /// returns. A later plain Validate call therefore still runs the callbacks from the last
        /// assignment. Passing null switches BRADATIA1 and BRADATIA2 back to returning an empty string.
        /// </summary>
        static Func<G, string> ValidatePridavneZbozoveKody;
        static Func<G, string> ValidatePredlozeneDoklady;
        /// <summary>
        /// Hands each collected result to CommonValidation.ErrAdd under "CZ415A". A string is
        /// passed on when it is null or empty, or when it does not occur anywhere inside
        /// deactivatedRules. IndexOf is an ordinal substring search, so listing "PR84" there hides
        /// the bare "PR84" but not "PR84[DOPRPR01]", which is the code PR84 actually returns. Codes
        /// that carry a bracket or brace detail are hidden only if that exact text appears in
        /// deactivatedRules.
        /// </summary>
        private static void ErrAdd(ArrayList list)
        {
            foreach (String s in list)
            {
                if (s == null || s.Length <= 0 || deactivatedRules.IndexOf(s) < 0)
                {
	               CommonValidation.ErrAdd(s, "CZ415A");
                }
            }
        }

        /// <summary>
        /// Stores the two optional item-level callbacks first, because ValidateG reads them through
        /// BRADATIA1 and BRADATIA2 during Validate.
        /// </summary>
        public static string ValidateWithBradatiaValidations(DovozCP dcp, Func<G, string> validatePridavneZbozoveKody, Func<G, string> validatePredlozeneDoklady)
        {
            ValidatePridavneZbozoveKody = validatePridavneZbozoveKody;
            ValidatePredlozeneDoklady = validatePredlozeneDoklady;
            return Validate(dcp);
        }

        /// <summary>
        /// Runs every check over one declaration and returns CommonValidation.err as the ErrAdd
        /// calls left it. The order is: header, DOPRPR, GUF, then each G with its nested GP, GC,
        /// GPA (with QGPAP), GPD (with GPDH), GSM, GVOZ, GJPOPL and GMJD groups. Each IxAdd is
        /// paired with exactly one IxRemoveLast after its loop, so the index context ends where it
        /// began. A new group needs the same IxAdd, IxSetLastValue and IxRemoveLast pattern.
        /// </summary>
        public static string Validate(DovozCP dcp)
        {
            // Comes before any rule so that CommonValidation starts this declaration from its
            // reset state rather than from whatever the previous Validate call left.
            CommonValidation.Clear();
            ValidateH(dcp);
            
            //opakující se skupina DOPRPR
            CommonValidation.IxAdd("DOPRPR", 0);
            // The counter is 1-based because it is the position given to IxSetLastValue, and the
            // element is read at counter minus one. For two DOPRPR entries the positions set are 1
            // and 2. When DOPRPR is empty the loop body never runs, but IxAdd and IxRemoveLast
            // still pair up.
            for (int inxDOPRPR = 1; inxDOPRPR <= dcp.DOPRPR.Count; inxDOPRPR = inxDOPRPR + 1)
            {
                CommonValidation.IxSetLastValue(inxDOPRPR);
                DOPRPR doprpr = (DOPRPR) dcp.DOPRPR[inxDOPRPR-1];
                ValidateDOPRPR(dcp, doprpr);
            }
            CommonValidation.IxRemoveLast();
            
            //opakující se skupina GUF
            CommonValidation.IxAdd("GUF", 0);
            // GUF entries are checked on their own. Rules that need to see all GUF entries
            // together, such as QP125, PR206_CP and PO259, run in ValidateH instead.
            for (int inxGUF = 1; inxGUF <= dcp.GUF.Count; inxGUF = inxGUF + 1)
            {
                CommonValidation.IxSetLastValue(inxGUF);
                GUF guf = (GUF) dcp.GUF[inxGUF-1];
                ValidateGUF(dcp, guf);
            }
            CommonValidation.IxRemoveLast();
            
            //opakující se skupina G
            CommonValidation.IxAdd("G", 0);
            // Each G is checked before its nested groups. The nested IxAdd calls happen while the
            // G position is still set, so during a GP check the context holds the G position with
            // the GP position added after it, for example G 3 then GP 2.
            for (int inxG = 1; inxG <= dcp.G.Count; inxG = inxG + 1)
            {
                CommonValidation.IxSetLastValue(inxG);
                G g = (G) dcp.G[inxG-1];
                ValidateG(dcp, g);
                
                
                //vnořená opakující se skupina GP
                CommonValidation.IxAdd("GP", 0);
                // GP and the other nested loops read their list from the current g, so their
                // positions restart at 1 for every item.
                for (int inxGP = 1; inxGP <= g.GP.Count; inxGP = inxGP + 1)
                {
                    CommonValidation.IxSetLastValue(inxGP);
                    GP gp = (GP) g.GP[inxGP-1];
                    ValidateGP(dcp, g, gp);
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GC
                CommonValidation.IxAdd("GC", 0);
                for (int inxGC = 1; inxGC <= g.GC.Count; inxGC = inxGC + 1)
                {
                    CommonValidation.IxSetLastValue(inxGC);
                    GC gc = (GC) g.GC[inxGC-1];
                    ValidateGC(dcp, g, gc);
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GPA
                CommonValidation.IxAdd("GPA", 0);
                for (int inxGPA = 1; inxGPA <= g.GPA.Count; inxGPA = inxGPA + 1)
                {
                    CommonValidation.IxSetLastValue(inxGPA);
                    GPA gpa = (GPA) g.GPA[inxGPA-1];
                    ValidateGPA(dcp, g, gpa);
                    
                    
                    //vnořená opakující se skupina QGPAP
                    CommonValidation.IxAdd("QGPAP", 0);
                    // QGPAP is nested two levels deep. While it runs, the context holds the G, GPA
                    // and QGPAP positions, and its IxRemoveLast runs before the GPA loop moves on.
                    for (int inxQGPAP = 1; inxQGPAP <= gpa.QGPAP.Count; inxQGPAP = inxQGPAP + 1)
                    {
                        CommonValidation.IxSetLastValue(inxQGPAP);
                        QGPAP qgpap = (QGPAP) gpa.QGPAP[inxQGPAP-1];
                        ValidateQGPAP(dcp, g, gpa, qgpap);
                        
                    }
                    CommonValidation.IxRemoveLast();
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GPD
                CommonValidation.IxAdd("GPD", 0);
                for (int inxGPD = 1; inxGPD <= g.GPD.Count; inxGPD = inxGPD + 1)
                {
                    CommonValidation.IxSetLastValue(inxGPD);
                    GPD gpd = (GPD) g.GPD[inxGPD-1];
                    ValidateGPD(dcp, g, gpd);
                    
                    
                    //vnořená opakující se skupina GPDH
                    CommonValidation.IxAdd("GPDH", 0);
                    // GPDH entries are looked at only for required fields. The GPD-level rules
                    // QP182D and QP182DO do not inspect them.
                    for (int inxGPDH = 1; inxGPDH <= gpd.GPDH.Count; inxGPDH = inxGPDH + 1)
                    {
                        CommonValidation.IxSetLastValue(inxGPDH);
                        GPDH gpdh = (GPDH) gpd.GPDH[inxGPDH-1];
                        ValidateGPDH(dcp, g, gpd, gpdh);
                        
                    }
                    CommonValidation.IxRemoveLast();
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GSM
                CommonValidation.IxAdd("GSM", 0);
                for (int inxGSM = 1; inxGSM <= g.GSM.Count; inxGSM = inxGSM + 1)
                {
                    CommonValidation.IxSetLastValue(inxGSM);
                    GSM gsm = (GSM) g.GSM[inxGSM-1];
                    ValidateGSM(dcp, g, gsm);
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GVOZ
                CommonValidation.IxAdd("GVOZ", 0);
                for (int inxGVOZ = 1; inxGVOZ <= g.GVOZ.Count; inxGVOZ = inxGVOZ + 1)
                {
                    CommonValidation.IxSetLastValue(inxGVOZ);
                    GVOZ gvoz = (GVOZ) g.GVOZ[inxGVOZ-1];
                    ValidateGVOZ(dcp, g, gvoz);
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GJPOPL
                CommonValidation.IxAdd("GJPOPL", 0);
                for (int inxGJPOPL = 1; inxGJPOPL <= g.GJPOPL.Count; inxGJPOPL = inxGJPOPL + 1)
                {
                    CommonValidation.IxSetLastValue(inxGJPOPL);
                    GJPOPL gjpopl = (GJPOPL) g.GJPOPL[inxGJPOPL-1];
                    ValidateGJPOPL(dcp, g, gjpopl);
                    
                }
                CommonValidation.IxRemoveLast();
                
                //vnořená opakující se skupina GMJD
                CommonValidation.IxAdd("GMJD", 0);
                for (int inxGMJD = 1; inxGMJD <= g.GMJD.Count; inxGMJD = inxGMJD + 1)
                {
                    CommonValidation.IxSetLastValue(inxGMJD);
                    GMJD gmjd = (GMJD) g.GMJD[inxGMJD-1];
                    ValidateGMJD(dcp, g, gmjd);
                    
                }
                CommonValidation.IxRemoveLast();
                
            }
            // Closes the G level opened before the item loop, which brings the index context back
            // to its state before the first IxAdd.
            CommonValidation.IxRemoveLast();

            // The returned text is everything ErrAdd handed to CommonValidation since the Clear
            // call, including the results of any callbacks set through
            // ValidateWithBradatiaValidations.
            return CommonValidation.err;
        }


        /// <summary>
        /// Every element of the ArrayList initializer is evaluated in order while the list is
        /// built, so all header rules run even when an earlier one has failed. ErrAdd then receives
        /// the results in that same order. A rule method that is not listed here is never run by
        /// Validate.
        /// </summary>
        public static void ValidateH(DovozCP dcp)
        {
            //celní složky hlavičky
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(dcp,new ArrayList{"H03A", "H03B", "H16N", "H25", "H43", "H48", "H65", "TDKL07", "COIMP01", "GU01", "POPL01"})
                ,D008_D012_DODPR(dcp)
                ,QP28(dcp)
                ,PO241(dcp)
                ,D008_D002(dcp)
                ,C510D_TCR(dcp)
                ,R011_TCE(dcp)
                ,D008_D003(dcp)
                ,D003(dcp)
                ,D018(dcp)
                ,QP34(dcp)
                ,PR206_CP(dcp)
                ,PO259(dcp)
                ,PO240(dcp)
                ,PR271(dcp)
                ,PR285(dcp)
                ,D008(dcp)
                ,QP180(dcp)
                ,QP107(dcp)
                ,QP41D(dcp)
                ,QP92_H62(dcp)
                ,QP92_H63(dcp)
                ,QP92_H78(dcp)
                ,PR270(dcp)
                ,R837(dcp)
                ,PR246(dcp)
                ,QP30(dcp)
                ,QP31(dcp)
                ,QP174VP(dcp)
                ,PR218(dcp)
                ,QP105D_TCR(dcp)
                ,QP105D_TCE(dcp)
                ,PO271(dcp)
                ,PR536(dcp)
                ,K009(dcp)
                ,D001(dcp)
                ,D022(dcp)
                ,QP48D(dcp)
                ,PR229(dcp)
                ,QP125(dcp)
                ,PR363(dcp)
                ,PR329(dcp)
                ,PO370(dcp)
                ,NZP003(dcp)
                ,NZP002(dcp)
                ,C100D_H62(dcp)
                ,C100D_H78(dcp)
                ,PR544(dcp)
                ,PR545(dcp)
                ,PR496(dcp)
                ,NZP010(dcp)

                });
        }
        
        /// <summary>
        /// Runs once per DOPRPR entry. C024_CP_DOPRPR also reads H17 from the header, so changing
        /// H17 affects every entry.
        /// </summary>
        public static void ValidateDOPRPR(DovozCP dcp, DOPRPR doprpr)
        {
            //celní složky skupiny DOPRPR
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(doprpr, new ArrayList{"DOPRPR01"})
                ,PR84(dcp, doprpr)
                ,C024_CP_DOPRPR(dcp, doprpr)

                });
        }
        
        /// <summary>
        /// No required-field list is passed for GUF. The GU01 code on the header decides which GUF
        /// fields each of these rules requires or forbids.
        /// </summary>
        public static void ValidateGUF(DovozCP dcp, GUF guf)
        {
            //celní složky skupiny GUF
            ErrAdd(new ArrayList {
                PO231(dcp, guf)
                ,TR0301_CP(dcp, guf)
                ,QP143_SD(dcp, guf)
                ,PO140D_GUF01(dcp, guf)
                ,PO140D_GUF02(dcp, guf)
                ,PO252(dcp, guf)
                ,GP065_podminka(dcp, guf)
                ,PO247(dcp, guf)

                });
        }
        
        /// <summary>
        /// Besides the item rules, this runs BRADATIA1 and BRADATIA2, which call the static
        /// callbacks when they are set. The required list also names the GP and GPD groups
        /// alongside plain fields.
        /// </summary>
        public static void ValidateG(DovozCP dcp, G g)
        {
            //celní složky skupiny G
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(g,new ArrayList{"G01", "G04", "G08", "G21", "G23", "G24", "G25", "G38", "GZB01", "GZB02", "GP", "GPD", "GMJ01", "GMJ02"})
                ,QP43(dcp, g)
                ,D008(dcp, g)
                ,D010(dcp, g)
                ,D007(dcp, g)
                ,D009(dcp, g)
                ,D008_D009(dcp, g)
                ,QP33(dcp, g)
                ,K007(dcp, g)
                ,PR232(dcp, g)
                ,K008(dcp, g)
                ,QP148(dcp, g)
                ,PR295(dcp, g)
                ,PR313(dcp, g)
                ,PO242(dcp, g)
                ,PO244(dcp, g)
                ,PR305(dcp, g)
                ,PO254(dcp, g)
                ,PO255(dcp, g)
                ,NZP001(dcp, g)
                ,PR509(dcp, g)
                ,PR510(dcp, g)
                ,QP189(dcp, g)
                ,PR244(g)
                ,PR542(g)
                ,BRADATIA1(g)
                ,BRADATIA2(g)
                ,PR329_G(dcp, g)
                ,NZP004(dcp,g)
                ,NZP006(dcp,g)
                ,NZP008(g)

                });

        }
        
        /// <summary>
        /// C062 sees only this GP entry, but TR0022_CP scans the GP entries of every item in the
        /// declaration.
        /// </summary>
        public static void ValidateGP(DovozCP dcp, G g, GP gp)
        {
            //celní složky skupiny GP
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gp,new ArrayList{"GP03"})
                ,TR0022_CP(dcp, g, gp)
                ,C062(dcp, g, gp)

                });
        }
        
        public static void ValidateGC(DovozCP dcp, G g, GC gc)
        {
            //celní složky skupiny GC
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gc,new ArrayList{"GC01"})
                ,QP180(dcp, g, gc)

                });
        }
        
        /// <summary>
        /// The GPA rules read fields of the parent G and of the header as well as this entry, so
        /// their outcome can change when only item or header fields are edited.
        /// </summary>
        public static void ValidateGPA(DovozCP dcp, G g, GPA gpa)
        {
            //celní složky skupiny GPA
            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gpa,new ArrayList{"GPA00", "GPA01", "GPA02", "GPA03"})
                ,PR277(dcp, g, gpa)
                ,PR265(dcp, g, gpa)
                ,QP002_GPA(dcp, g, gpa)
                ,QP180(dcp, g, gpa)
                ,PR272(dcp, g, gpa)
                ,PR307(dcp, g, gpa)
                ,QP213(dcp, g, gpa)
                ,PR273(dcp, g, gpa)
                ,D017_element(dcp, g, gpa)
                ,PO261(dcp, g, gpa)
                ,D016(dcp, g, gpa)
                ,D014(dcp, g, gpa)
                ,QP002_QGPA07(dcp, g, gpa)

                });
        }
        
        /// <summary>
        /// The two C062 variants test the same conditions on QGPAP01, QGPAP02 and QGPAP03 and
        /// differ only in the code they return, so one bad entry yields both codes.
        /// </summary>
        public static void ValidateQGPAP(DovozCP dcp, G g, GPA gpa, QGPAP qgpap)
        {
            //celní složky skupiny QGPAP

            ErrAdd(new ArrayList {

                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(qgpap,new ArrayList{"QGPAP01"})
                ,C062_CP_QGPAP02(dcp, g, gpa, qgpap)
                ,C062_CP_QGPAP03(dcp, g, gpa, qgpap)


                });

        }
        
        /// <summary>
        /// Both checks look up GPD01 in the doktyp_d table, so how a GPD entry is judged depends on
        /// that table's FIKTIVNI value for the document type.
        /// </summary>
        public static void ValidateGPD(DovozCP dcp, G g, GPD gpd)
        {
            //celní složky skupiny GPD

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gpd,new ArrayList{"GPD00", "GPD01"})
                ,QP182D(gpd)
                ,QP182DO(gpd)

                });

        }
        
        /// <summary>
        /// Only the required-field check runs for GPDH. The same holds for GSM, GVOZ, GJPOPL and
        /// GMJD below.
        /// </summary>
        public static void ValidateGPDH(DovozCP dcp, G g, GPD gpd, GPDH gpdh)
        {
            //celní složky skupiny GPDH

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gpdh,new ArrayList{"GPDH01", "GPDH02"})

                });

        }
        
        public static void ValidateGSM(DovozCP dcp, G g, GSM gsm)
        {
            //celní složky skupiny GSM

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gsm,new ArrayList{"GSM03"})

                });

        }
        
        public static void ValidateGVOZ(DovozCP dcp, G g, GVOZ gvoz)
        {
            //celní složky skupiny GVOZ

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gvoz,new ArrayList{"GVOZ03"})

                });

        }
        
        public static void ValidateGJPOPL(DovozCP dcp, G g, GJPOPL gjpopl)
        {
            //celní složky skupiny GJPOPL

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gjpopl,new ArrayList{"GJPOPL01", "GJPOPL02"})

                });

        }
        
        public static void ValidateGMJD(DovozCP dcp, G g, GMJD gmjd)
        {
            //celní složky skupiny GMJD

            ErrAdd(new ArrayList {
                //kontrola vyplnění povinných polí
                CommonValidation.ValidateRequired(gmjd,new ArrayList{"GMJD01", "GMJD02"})

                });

        }
        
        /// <summary>
        /// True when any TCR field on the header or any GTCR field on any item is filled. The
        /// header is checked first, so the item scan is skipped when the header already answers.
        /// </summary>
        private static bool GetIsTCRSet(DovozCP dcp)
        {
            if (GetIsTCRSetHeader(dcp)) { return true; }
            
            return GetIsTCRSetDetail(dcp);
        }

        /// <summary>
        /// Looks at TCR01 to TCR05 and TCR07. TCR06 is not part of this test. A field counts as set
        /// when it is neither null nor empty.
        /// </summary>
        private static bool GetIsTCRSetHeader(DovozCP dcp)
        {
            if (!string.IsNullOrEmpty(dcp.TCR01)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCR02)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCR03)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCR04)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCR05)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCR07)) { return true; }
            return false;
        }

        /// <summary>
        /// Returns at the first item with a filled GTCR field. With no items it returns false.
        /// </summary>
        private static bool GetIsTCRSetDetail(DovozCP dcp)
        {
            foreach (G item in dcp.G)
            {
                if (!string.IsNullOrEmpty(item.GTCR01)) { return true; }
                if (!string.IsNullOrEmpty(item.GTCR02)) { return true; }
                if (!string.IsNullOrEmpty(item.GTCR03)) { return true; }
                if (!string.IsNullOrEmpty(item.GTCR04)) { return true; }
                if (!string.IsNullOrEmpty(item.GTCR05)) { return true; }
                if (!string.IsNullOrEmpty(item.GTCR07)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Used by GetNumberOfTCR to decide which identifier to count: GTCR07 when any item has
        /// one, otherwise the 01 fields.
        /// </summary>
        private static bool GetIsGTCREORISetInDetail(DovozCP dcp)
        {
            foreach (var item in dcp.G)
            {
                if (!string.IsNullOrEmpty(((G)item).GTCR07)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Counts distinct TCR identifiers across the header and all items, and returns 0 when no
        /// TCR data exists at all. If any item has GTCR07, it counts distinct values among TCR07
        /// and every GTCR07. Otherwise it counts them among TCR01 and every GTCR01. Example: TCR01
        /// "A" and items with GTCR01 "A", "B" and empty give the list A, B and a count of 2. In 07
        /// mode, items without GTCR07 add nothing even if their GTCR01 is filled.
        /// </summary>
        private static int GetNumberOfTCR(DovozCP dcp)
        {
            if (!GetIsTCRSet(dcp)) { return 0; }
            var list = new System.Collections.Generic.List<string>();
            if (GetIsGTCREORISetInDetail(dcp))
            {
                if (!string.IsNullOrEmpty(dcp.TCR07)) { list.Add(dcp.TCR07); }
                foreach (G item in dcp.G)
                {
                    // The Where and Count pair is a linear duplicate check using ordinal,
                    // case-sensitive string equality, so "a" and "A" count as two identifiers.
                    if (!string.IsNullOrEmpty(item.GTCR07) && list.Where(tcr => tcr == item.GTCR07).Count() == 0) { list.Add(item.GTCR07); }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dcp.TCR01)) { list.Add(dcp.TCR01); }
                foreach (G item in dcp.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCR01) && list.Where(tcr => tcr == item.GTCR01).Count() == 0) { list.Add(item.GTCR01); }
                }
            }

            return list.Count();
        }

        /// <summary>
        /// Counts distinct TCE identifiers, using the 07 fields when searchByEORI is true and the
        /// 01 fields otherwise. Unlike GetNumberOfTCR, there is no check that any TCE data exists
        /// first, and empty fields are never added, so a declaration with none yields 0.
        /// </summary>
        private static int GetNumberOfTCE(DovozCP dcp, bool searchByEORI)
        {
            var list = new System.Collections.Generic.List<string>();
            if (searchByEORI)
            {
                if (!string.IsNullOrEmpty(dcp.TCE07)) { list.Add(dcp.TCE07); }
                foreach (G item in dcp.G) 
                {
                    if (!string.IsNullOrEmpty(item.GTCE07) && list.Where(tce => tce == item.GTCE07).Count() == 0) { list.Add(item.GTCE07); }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dcp.TCE01)) { list.Add(dcp.TCE01); }
                foreach (G item in dcp.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCE01) && list.Where(tce => tce == item.GTCE01).Count() == 0) { list.Add(item.GTCE01); }
                }
            }

            return list.Count();
        }

        /// <summary>
        /// Header counterpart of GetIsTCESet and, like the TCR version, skips TCE06.
        /// </summary>
        private static bool GetIsTCESetHeader(DovozCP dcp)
        {
            if (!string.IsNullOrEmpty(dcp.TCE01)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCE02)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCE03)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCE04)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCE05)) { return true; }
            if (!string.IsNullOrEmpty(dcp.TCE07)) { return true; }
            return false;
        }

        /// <summary>
        /// True as soon as one item passes GetIsTCESet. With no items it is false.
        /// </summary>
        private static bool GetIsTCESetDetail(DovozCP dcp)
        {
            foreach (var item in dcp.G)
            {
                if (GetIsTCESet((G)item)) { return true; }
            }
            return false;
        }

        private static bool GetIsTCESet(G item)
        {
            if (!string.IsNullOrEmpty(item.GTCE01)) { return true; }
            if (!string.IsNullOrEmpty(item.GTCE02)) { return true; }
            if (!string.IsNullOrEmpty(item.GTCE03)) { return true; }
            if (!string.IsNullOrEmpty(item.GTCE04)) { return true; }
            if (!string.IsNullOrEmpty(item.GTCE05)) { return true; }
            if (!string.IsNullOrEmpty(item.GTCE07)) { return true; }
            return false;
        }

        /// <summary>
        /// True when any item's G23 is in the first list, or when G23 is "40" and G12 is in the
        /// second list. Example: one item with G23 "40" and G12 "140" makes it true. G23 "40" with
        /// G12 "100" does not count for that item. The result decides whether D018 requires or
        /// forbids the RHU fields.
        /// </summary>
        public static bool IsRequiredD018(DovozCP dcp)
        {
            string[] x23 = new string[] { "02", "41", "51", "53", "71", "76", "91" };
            string[] x12 = new string[] { "115", "123", "140", "223", "240", "315", "323", "340" };
            foreach (G item in dcp.G) 
            {
                // The Select does not change the count, so this line is a membership test of G23
                // in x23.
                if (x23.Where(g => g == item.G23).Select(g => item.G23).Count() > 0) { return true; }
                if (item.G23 == "40" && x12.Where(g => g == item.G12).Select(g => item.G12).Count() > 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Sums G06 over all items and compares the total with H45 as a DesetinneCislo. It returns
        /// true, meaning pass, as soon as any item lacks G06, so an incomplete item skips the
        /// comparison. Example: G06 values 2.5 and 3 pass when H45 is 5.5. With no items the sum is
        /// 0.
        /// </summary>
        private static bool TestQP107(DovozCP dcp)
        {
            decimal sum = 0;
            foreach (G item in dcp.G)
            {
                if (!item.G06.IsSet) { return true; }
                sum += (decimal)item.G06;
            }
            return (DesetinneCislo)sum == dcp.H45;
        }

        /// <summary>
        /// Counts how many of H62, H63 and H78 are filled. It passes only for exactly one filled
        /// with H86 equal to 1, or none filled with H86 equal to 0. Example: H62 and H63 filled
        /// gives a count of 2, which fails whatever H86 holds. The three QP92 wrappers call this,
        /// so one failure produces three codes.
        /// </summary>
        private static string QP92(DovozCP dcp)
        {
            int sum = 0; ;
            if (!string.IsNullOrEmpty(dcp.H62)) { sum++; }
            if (!string.IsNullOrEmpty(dcp.H63)) { sum++; }
            if (!string.IsNullOrEmpty(dcp.H78)) { sum++; }
            if (sum == 1 && dcp.H86 == 1) { return ""; }
            if (sum == 0 && dcp.H86 == 0) { return ""; }
            return "QP92";
        }

        /// <summary>
        /// An empty value passes. Otherwise the string needs at least four characters, the first
        /// two digits and the next two upper-case letters. Char.IsDigit and Char.IsUpper accept any
        /// Unicode digit or capital, so "21CZ" passes and "2CZ1" fails.
        /// </summary>
        private static bool TestQP143_SD(string grn)
        {
            if (string.IsNullOrEmpty(grn)) { return true; }
            if (grn.Length < 4) { return false;  }
            return Char.IsDigit(grn, 0) && Char.IsDigit(grn, 1) && Char.IsUpper(grn, 2) && Char.IsUpper(grn, 3);
        }

        /// <summary>
        /// Extracts comma-decimal numbers from free text as DesetinneCislo values. Digits build up
        /// a number. The first comma after digits is kept as the decimal separator, and a second
        /// comma ends the number. Any other character ends the number. A comma outside a number is
        /// ignored, and a period is treated as a terminator. Example: "1,2,3" gives 1,2 and then 3.
        /// "obsah 12,5 %" gives 12,5.
        /// </summary>
        private static ArrayList GetAllNumbersInString(string s)
        {
            // The "#" sentinel ends the text with a non-digit, so a number at the very end is
            // still added by the final else branch. For a null input, concatenation gives "#" and
            // the result is an empty list.
            s += "#";
            ArrayList rtrn = new ArrayList();
            bool desetPrev = false;
            bool cislo = false;
            string cislo_s = "";
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] >= '0' && s[i] <= '9')
                {
                    cislo = true;
                    cislo_s = cislo_s + s[i];
                }
                else if (s[i] == ',')
                {
                    if (cislo)
                    {
                        // desetPrev stays true across the decimal digits, so only the second
                        // comma, not a digit, decides that a number with a fraction has ended.
                        if (!desetPrev)
                        {
                            desetPrev = true;
                            cislo_s = cislo_s + ",";
                        }
                        else
                        {
                            desetPrev = false;
                            cislo = false;
                            rtrn.Add((DesetinneCislo)cislo_s);
                            cislo_s = "";

                        }
                    }
                }
                else
                {
                    if (cislo)
                    {
                        desetPrev = false;
                        cislo = false;
                        rtrn.Add((DesetinneCislo)cislo_s);
                        cislo_s = "";
                    }
                }

            }
            return rtrn;
        }

        /// <summary>
        /// D008_D012_DODPR
        /// </summary>
        /// <summary>
        /// D008_D012_DODPR - Je-li uvedena země odeslání (H03B) odlišná od "B", pak není-li uveden 
        /// dokument (H17 = 5 nebo 7) nebo nejsou-li uvedeny žádné dokumenty (DOPRPR), nepovolit.
        /// Je-li uvedena země odeslání (H03B) = "B", pak je-li uveden dokument (H17 = 5 nebo 7) a jsou-li
        /// uvedeny nějaké dokumenty (DOPRPR), nepovolit.
        /// </summary>
        public static string D008_D012_DODPR(DovozCP dcp)
        {
            // Fails when H17 is 5 or 7 and DOPRPR has entries, whatever H03B is. It also fails
            // when H03B is not "B", H17 is neither 5 nor 7, and DOPRPR is empty. Example: H03B
            // "A", H17 3 and no DOPRPR entries returns the code. H03B "B" with H17 3 passes
            // however many entries DOPRPR has.
            bool rtrn = true;
            if (dcp.H03B != "B")
            {
                if (dcp.H17 == 5 || dcp.H17 == 7)
                {
                    if (dcp.DOPRPR.Count > 0) { rtrn = false; }
                }
                else
                {
                    if (dcp.DOPRPR.Count == 0) { rtrn = false; }
                    
                }
            }
            else
            {
                if (dcp.H17 == 5 || dcp.H17 == 7)
                {
                    if (dcp.DOPRPR.Count > 0) { rtrn = false; }
                }
            }
            if (!rtrn) { return "D008_D012_DODPR"; }
            return "";
        }

        /// <summary>
        /// QP28
        /// </summary>
        public static string QP28(DovozCP dcp)
        {
	        // Only H16N values "2" and "3" are checked. Then at least one of REP01, REP02 and
	        // REP01N to REP05N must be non-empty. H16N is compared as text, so "02" is not treated
	        // as "2".
	        bool rtrn = true;
	        if ((dcp.H16N == "2") || (dcp.H16N == "3")) {
		        if (string.IsNullOrEmpty(dcp.REP01) && string.IsNullOrEmpty(dcp.REP02) && 
			        string.IsNullOrEmpty(dcp.REP01N) && string.IsNullOrEmpty(dcp.REP02N) && string.IsNullOrEmpty(dcp.REP03N) && 
			        string.IsNullOrEmpty(dcp.REP04N) && string.IsNullOrEmpty(dcp.REP05N)) { rtrn = false; }
	        }
	        if (!rtrn) { return "QP28"; }
	        return "";
        }
        
        /// <summary>
        /// PO241
        /// </summary>
        public static string PO241(DovozCP dcp)
        {
	        // QH41 equal to 1 requires COCON01. QH41 unset or 0 forbids COCON01. Any other QH41
	        // value accepts COCON01 either way.
	        bool rtrn = true;
            if ((dcp.QH41 == 1 && string.IsNullOrEmpty(dcp.COCON01)) || 
		        ((!dcp.QH41.IsSet || dcp.QH41 == 0) && !string.IsNullOrEmpty(dcp.COCON01))) { rtrn = false; }
	        if (!rtrn) { return "PO241"; }
	        return "";
        }
        
        /// <summary>
        /// D008_D002
        /// </summary>
        public static string D008_D002(DovozCP dcp)
        {
	        // Only the first item's G23 decides, and only when H03B is not "B" and at least one
	        // item exists. G23 "51", "53" or "91", or G23 starting with "0", "4" or "6", requires
	        // some TCR data on the header or any item. G23 "71" or "78" forbids all TCR data.
	        // Example: G23 "40" with no TCR anywhere returns "D008_D002".
	        bool rtrn = true;
	        if (dcp.H03B != "B" && dcp.G.Count > 0) {
		        G g1 = dcp.G[0] as G;
		        if (!string.IsNullOrEmpty(g1.G23)) {
                    if (g1.G23 == "51" || g1.G23 == "53" || g1.G23 == "91" || g1.G23.StartsWith("0") || g1.G23.StartsWith("4") || g1.G23.StartsWith("6")) {
				        if (!GetIsTCRSet(dcp)) {
					        rtrn = false;
				        }
			        }
		        }
		        if (!string.IsNullOrEmpty(g1.G23)) {
			        if (g1.G23 == "71" || g1.G23 == "78") {
				        if (GetIsTCRSet(dcp)) {
					        rtrn = false;
				        }
			        }
		        }
	        }
	        if (!rtrn) { return "D008_D002"; }
	        return "";
        }
        
        /// <summary>
        /// C510D_TCR
        /// </summary>
        public static string C510D_TCR(DovozCP dcp)
        {
	        // Checks where TCR data sits, based on the number of distinct identifiers. With one
	        // identifier it must be on the header and on no item. With more than one it must be on
	        // items only. With any TCR data and fewer than two items it must again be header only.
	        // Example: two items with GTCR01 "A" and "B" and an empty header pass. The same data
	        // with only one item would fail the last check. GetNumberOfTCR rescans all items on
	        // each of its calls here.
	        bool rtrn = true;
	        if (GetNumberOfTCR(dcp) == 1) {
		        if (!GetIsTCRSetHeader(dcp) || GetIsTCRSetDetail(dcp)) { rtrn = false; }
	        } else if (GetNumberOfTCR(dcp) > 1) {
		        if (GetIsTCRSetHeader(dcp) || !GetIsTCRSetDetail(dcp)) { rtrn = false; }
	        }
	        if (GetNumberOfTCR(dcp) > 0 && dcp.G.Count < 2) {
		        if (!GetIsTCRSetHeader(dcp) || GetIsTCRSetDetail(dcp)) { rtrn = false; }
	        }
	        if (!rtrn) { return "C510D_TCR"; }
	        return "";
        }
        
        /// <summary>
        /// R011_TCE
        /// </summary>
        public static string R011_TCE(DovozCP dcp)
        {
	        // tces counts distinct TCE01 values. Exactly one means TCE must be on the header and
	        // on no item. Fewer than two items also requires header-only TCE, and this check does
	        // not depend on tces, so a one-item declaration with no header TCE fails. More than
	        // one TCE01 also needs at least two distinct TCE07 values. Example: items with GTCE01
	        // "X" and "Y" but the same GTCE07 fail.
	        bool rtrn = true;
            int tces = GetNumberOfTCE(dcp, false);
	        if (tces == 1) {
		        if (!GetIsTCESetHeader(dcp) || GetIsTCESetDetail(dcp)) { rtrn = false; }
	        }
	        if (dcp.G.Count < 2) {
		        if (!GetIsTCESetHeader(dcp) || GetIsTCESetDetail(dcp)) { rtrn = false; }
	        }
            if (tces > 1 && GetNumberOfTCE(dcp, true) < 2)
            {
                rtrn = false;
            }
	        if (!rtrn) { return "R011_TCE";}
	        return "";
        }
        
        /// <summary>
        /// D008_D003
        /// </summary>
        public static string D008_D003(DovozCP dcp)
        {
	        // Uses only the first item and only when H03B is not "B". The first block fails when
	        // any of DODP01, DODP02 or DODP03 is missing and G23 matches CommonValidation.SW for
	        // "0", "4" or "6", is "51", "53" or "91", or is "71" or "78" with RHU03 "D". The
	        // second block fails when any DODP field is present and G24 is "78", or G23 is "71" or
	        // "78" while RHU03 is not "D".
	        bool rtrn = true;
	        if (dcp.G.Count > 0) {
		        G g1 = (G) dcp.G[0];
		        if (dcp.H03B != "B") {
			        if (string.IsNullOrEmpty(dcp.DODP01) || string.IsNullOrEmpty(dcp.DODP02) || !dcp.DODP03.IsSet) {
                        if (CommonValidation.SW(g1.G23, "0") || CommonValidation.SW(g1.G23, "4") || CommonValidation.SW(g1.G23, "6")
						        || g1.G23 == "51" || g1.G23 == "53" || g1.G23 == "91" 
						        || (dcp.RHU03 == "D" && (g1.G23 == "71" || g1.G23 == "78"))) {
					        rtrn = false;
				        }
			        }
		        }
		        if (dcp.H03B != "B") {
			        if (!string.IsNullOrEmpty(dcp.DODP01) || !string.IsNullOrEmpty(dcp.DODP02) || dcp.DODP03.IsSet) {
				        if ((g1.G24 == "78") || (dcp.RHU03 != "D" && (g1.G23 == "71" || g1.G23 == "78"))) {
					        rtrn = false;
				        }
			        }
		        }
	        }
	        if (!rtrn) { return "D008_D003";}
	        return "";
        }
        
        /// <summary>
        /// D003
        /// </summary>
        public static string D003(DovozCP dcp)
        {
	        // Same first-item logic as D008_D003, with TRAN01 alone in place of the three DODP
	        // fields: missing TRAN01 fails for the first group of G23 values, and present TRAN01
	        // fails for the second.
	        bool rtrn = true;
	        if (dcp.G.Count > 0) {
		        G g1 = (G) dcp.G[0];
		        if (dcp.H03B != "B" && string.IsNullOrEmpty(dcp.TRAN01)) {
                    if (CommonValidation.SW(g1.G23, "0") || CommonValidation.SW(g1.G23, "4") || CommonValidation.SW(g1.G23, "6")
					        || g1.G23 == "51" || g1.G23 == "53" || g1.G23 == "91" 
					        || (dcp.RHU03 == "D" && (g1.G23 == "71" || g1.G23 == "78"))) {
				        rtrn = false;
			        }
		        }
		        if (dcp.H03B != "B" && !string.IsNullOrEmpty(dcp.TRAN01)) {
			        if ((g1.G24 == "78") || (dcp.RHU03 != "D" && (g1.G23 == "71" || g1.G23 == "78"))) {
				        rtrn = false;
			        }
		        }
	        }
	        if (!rtrn) { return "D003";}
	        return "";
        }
        
        /// <summary>
        /// D018
        /// </summary>
        public static string D018(DovozCP dcp)
        {
	        // When IsRequiredD018 holds, at least one of RHU01, RHU02 and RHU03 must be filled, or
	        // RHU04 must equal 1. When it does not hold, all three must be empty and RHU04 must
	        // not be 1. IsRequiredD018 is evaluated twice, and each call scans all items.
	        bool rtrn = true;
	        if (IsRequiredD018(dcp) && string.IsNullOrEmpty(dcp.RHU01) && string.IsNullOrEmpty(dcp.RHU02) && 
		        string.IsNullOrEmpty(dcp.RHU03) && !(dcp.RHU04 == 1)) { rtrn = false; }
	        if (!IsRequiredD018(dcp)) {
		        if (!string.IsNullOrEmpty(dcp.RHU01) || !string.IsNullOrEmpty(dcp.RHU02) || 
			        !string.IsNullOrEmpty(dcp.RHU03) || dcp.RHU04 == 1) { rtrn = false; }
	        }
	        if (!rtrn) { return "D018"; }
	        return "";
        }
        
        /// <summary>
        /// QP34
        /// </summary>
        public static string QP34(DovozCP dcp)
        {
	        // H65 equal to 1 requires ZJP01 or ZJP02. Any other H65, including unset, requires
	        // both to be empty.
	        bool rtrn = true;
	        if (dcp.H65 == 1) {
		        if (string.IsNullOrEmpty(dcp.ZJP01) && 
			        string.IsNullOrEmpty(dcp.ZJP02)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(dcp.ZJP01) || !string.IsNullOrEmpty(dcp.ZJP02)) { rtrn = false; }
	        }
	        if (!rtrn) { return "QP34"; }
	        return "";
        }
        
        /// <summary>
        /// PR206_CP
        /// </summary>
        public static string PR206_CP(DovozCP dcp)
        {
	        // More than one GUF entry is allowed only for GU01 "9110", "9ZD1" or "9ZD2". The
	        // returned code is "PR206" without the _CP suffix, and that is the text
	        // deactivatedRules must contain to hide it.
	        bool rtrn = true;
	        if (dcp.GU01 != "9110" && dcp.GU01 != "9ZD1" && dcp.GU01 != "9ZD2" && dcp.GUF.Count > 1) { rtrn = false; }
	        if (!rtrn) { return "PR206"; }
	        return "";
        }
        
        /// <summary>
        /// PO259
        /// </summary>
        public static string PO259(DovozCP dcp)
        {
	        // For the six GU01 codes listed here GUF must be empty. For any other GU01, GUF needs
	        // at least one entry unless GU01 is "92ZL" or "93CJ". Example: GU01 "9110" with no GUF
	        // entries fails.
	        bool rtrn = true;
	        
	        if (dcp.GU01 != "9N01" && dcp.GU01 != "9NCK" && dcp.GU01 != "9NPH" && dcp.GU01!="9NPV" && dcp.GU01!="9NPP" && dcp.GU01!="9NJZ") {
		        if (dcp.GUF.Count == 0 && dcp.GU01 != "92ZL" && dcp.GU01 != "93CJ") { rtrn = false; }
	        } else {
		        if (dcp.GUF.Count > 0) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO259"; }
	        return "";
        }
        
        /// <summary>
        /// PO240
        /// </summary>
        public static string PO240(DovozCP dcp)
        {
	        // && binds tighter than ||, so the condition is either: items exist, the first item's
	        // G24 is "51", "53" or "91", and H49 is not 1; or H03B is "Y" or "Z". In either case
	        // QH68 must be set. H03B "Y" triggers the check even with no items.
	        bool rtrn = true;
	        if ((dcp.G.Count > 0) && ((((G) dcp.G[0]).G24 == "51" || ((G) dcp.G[0]).G24 == "53" || 
		        ((G) dcp.G[0]).G24 == "91") && dcp.H49 != 1) || (dcp.H03B == "Y" || dcp.H03B == "Z"))
	        {
		        if (!dcp.QH68.IsSet) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO240"; }
	        return "";
        }
        
        /// <summary>
        /// PR271
        /// </summary>
        public static string PR271(DovozCP dcp)
        {
	        bool rtrn = true;
	        
	        // H65 equal to 1 is not allowed together with H03B "B".
	        if (dcp.H65 == 1 && dcp.H03B == "B")
	        { rtrn = false; }
	        
	        if (!rtrn) { return "PR271"; }
	        return "";
        }
        
        /// <summary>
        /// PR285
        /// </summary>
        public static string PR285(DovozCP dcp)
        {
	        bool rtrn=true;
	        
	        // H03B "E" or "X" always fails, whatever the other fields hold.
	        if (dcp.H03B=="E" || dcp.H03B=="X")
	        { rtrn=false; }
	        
	        if (rtrn==false ) { return "PR285"; }
	        return "";
        }
        
        /// <summary>
        /// D008
        /// </summary>
        public static string D008(DovozCP dcp)
        {
	        // When H03B is not "B", each of H04, H09, H17, H17H and H45 that is missing is
	        // appended with a leading comma. Example: only H04 and H45 missing gives
	        // "D008[,H04,H45]". The item-level D008 returns the same prefix.
	        string rtrn = "";
	        if (dcp.H03B != "B" && string.IsNullOrEmpty(dcp.H04)) { rtrn += ",H04"; }
	        if (dcp.H03B != "B" && string.IsNullOrEmpty(dcp.H09)) { rtrn += ",H09"; }
	        if (dcp.H03B != "B" && !dcp.H17.IsSet) { rtrn += ",H17"; }
	        if (dcp.H03B != "B" && !dcp.H17H.IsSet) { rtrn += ",H17H"; }
	        if (dcp.H03B != "B" && !dcp.H45.IsSet) { rtrn += ",H45"; }
	        if (rtrn.Length > 0) { return "D008[" + rtrn + "]"; }
	        return "";
        }
        
        /// <summary>
        /// QP180
        /// </summary>
        public static string QP180(DovozCP dcp)
        {
	        // The three QP180 overloads differ by parameter types. This one tests only H06 and
	        // returns the fixed text "QP180[,H06]".
	        bool rtrn = true;
	        if (!CommonValidation.TestStringIsASCII(dcp.H06)) { rtrn = false; }
	        if (!rtrn) { return "QP180[,H06]"; }
	        return "";
        }
        
        /// <summary>
        /// QP107
        /// </summary>
        public static string QP107(DovozCP dcp)
        {
	        bool rtrn = true;

            // The sum check runs only when H45 is set, so a missing H45 is left to D008.
            if (dcp.H45.IsSet && !TestQP107(dcp)) { rtrn = false; }
	        if (!rtrn) { return "QP107"; }
	        return "";
        }
        
        /// <summary>
        /// QP41D
        /// </summary>
        public static string QP41D(DovozCP dcp)
        {
	        bool rtrn = true;
	        // H65 equal to 1 requires H63. QP92 separately limits how many of H62, H63 and H78 may
	        // be filled.
	        if (dcp.H65 == 1 && string.IsNullOrEmpty(dcp.H63)) { rtrn = false; }
	        if (!rtrn) { return "QP41D"; }
	        return "";
        }
        
        /// <summary>
        /// QP92_H62
        /// </summary>
        public static string QP92_H62(DovozCP dcp)
        {
	        // All three QP92 wrappers share one test, so they fail together. Each code can still
	        // be hidden on its own through deactivatedRules.
	        if (QP92(dcp)!="") { return "QP92_H62"; }
	        return "";
        }
        
        /// <summary>
        /// QP92_H63
        /// </summary>
        public static string QP92_H63(DovozCP dcp)
        {
	        if (QP92(dcp)!="") { return "QP92_H63"; }
	        return "";
        }
        
        /// <summary>
        /// QP92_H78
        /// </summary>
        public static string QP92_H78(DovozCP dcp)
        {
	        if (QP92(dcp)!="") { return "QP92_H78"; }
	        return "";
        }
        
        /// <summary>
        /// PR270
        /// </summary>
        public static string PR270(DovozCP dcp)
        {
	        bool rtrn = true;
	        // H65 equal to 1 is allowed only with H03B "A", "C", "D", "F" or "Z".
	        if (dcp.H03B != "A" && dcp.H03B != "D" && dcp.H03B != "C" && dcp.H03B != "F" && dcp.H03B != "Z" && dcp.H65 == 1) { rtrn = false; }
	        if (!rtrn) { return "PR270"; }
	        return "";
        }
        
        /// <summary>
        /// R837
        /// </summary>
        public static string R837(DovozCP dcp)
        {
	        string rtrn = "";
	        // Each of the four fields that fails CommonValidation.TestAZ09 is appended with a
	        // leading comma, so several failures give one code listing all of them, such as
	        // "R837[,TCR07,TCE07]".
	        if (!CommonValidation.TestAZ09(dcp.TDKL07)) { rtrn = rtrn + ",TDKL07"; }
	        if (!CommonValidation.TestAZ09(dcp.REP07N)) { rtrn = rtrn + ",REP07N"; }
	        if (!CommonValidation.TestAZ09(dcp.TCR07)) { rtrn = rtrn + ",TCR07"; }
	        if (!CommonValidation.TestAZ09(dcp.TCE07)) { rtrn = rtrn + ",TCE07"; }
	        if (rtrn.Length > 0) { return "R837[" + rtrn + "]";}
	        return "";
        }
        
        /// <summary>
        /// PR246
        /// </summary>
        public static string PR246(DovozCP dcp)
        {
	        bool rtrn = true;
	        // An empty TDKL09 passes. A filled one must satisfy CommonValidation.SW with "CZ".
	        if (!string.IsNullOrEmpty(dcp.TDKL09) && !CommonValidation.SW(dcp.TDKL09, "CZ")) { rtrn = false; }
	        if (!rtrn) { return "PR246"; }
	        return "";
        }
        
        /// <summary>
        /// QP30
        /// </summary>
        public static string QP30(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Only H16N "1" is checked: REP01 and REP02 must be filled together or both left
	        // empty. Example: REP01 alone fails.
	        if (dcp.H16N == "1") {
                if (!string.IsNullOrEmpty(dcp.REP01) || !string.IsNullOrEmpty(dcp.REP02))
                {
                    if (string.IsNullOrEmpty(dcp.REP01) || string.IsNullOrEmpty(dcp.REP02))
                        rtrn = false;
                }
	        }
	        if (!rtrn) { return "QP30"; }
	        return "";
        }
        
        /// <summary>
        /// QP31
        /// </summary>
        public static string QP31(DovozCP dcp)
        {
	        bool rtrn = true;
	        // For H16N "2" or "3", REP01N to REP05N and REP07N form an all-or-none set. For any
	        // other H16N all six must be empty. The empty then-branch stands for the case where
	        // all six are present.
	        if ((dcp.H16N == "2") || (dcp.H16N == "3")) {
		        if (!string.IsNullOrEmpty(dcp.REP01N) || !string.IsNullOrEmpty(dcp.REP02N) 
            || !string.IsNullOrEmpty(dcp.REP03N) || !string.IsNullOrEmpty(dcp.REP04N) || !string.IsNullOrEmpty(dcp.REP05N) || !string.IsNullOrEmpty(dcp.REP07N)) {
			        if (!string.IsNullOrEmpty(dcp.REP01N) && !string.IsNullOrEmpty(dcp.REP02N) && !string.IsNullOrEmpty(dcp.REP03N) 
				        && !string.IsNullOrEmpty(dcp.REP04N) && !string.IsNullOrEmpty(dcp.REP05N) && !string.IsNullOrEmpty(dcp.REP07N)) {
			        } else { rtrn = false; }
		        }
	        } else {
		        if (!string.IsNullOrEmpty(dcp.REP01N) || !string.IsNullOrEmpty(dcp.REP02N) 
			        || !string.IsNullOrEmpty(dcp.REP03N) || !string.IsNullOrEmpty(dcp.REP04N) 
			        || !string.IsNullOrEmpty(dcp.REP05N) || !string.IsNullOrEmpty(dcp.REP07N)) { rtrn = false; }
	        }
	        if (!rtrn) { return "QP31"; }
	        return "";
        }
        
        /// <summary>
        /// QP174V
        /// </summary>
        public static string QP174VP(DovozCP dcp)
        {
	        bool rtrn = true;
	        // A filled REP07N must differ from TDKL07. The code returned is "QP174V", not the
	        // method name.
	        if (!string.IsNullOrEmpty(dcp.REP07N) && dcp.REP07N == dcp.TDKL07) {
		        rtrn = false;
	        }
            if (!rtrn) { return "QP174V"; }
	        return "";
        }
        
        /// <summary>
        /// PR218
        /// </summary>
        public static string PR218(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Same pattern as PR246, applied to COIMP01.
	        if (!string.IsNullOrEmpty(dcp.COIMP01) && !CommonValidation.SW(dcp.COIMP01, "CZ")) { rtrn = false; }
	        if (!rtrn) { return "PR218"; }
	        return "";
        }
        
        /// <summary>
        /// QP105D_TCR
        /// </summary>
        public static string QP105D_TCR(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Applies only when TCR05 is "CZ" and TCR07 is not null. TCR07 must then begin with
	        // "CZ" and be 3 to 15 characters long. The length check before Substring keeps short
	        // values from throwing. Example: "CZ12345678" passes, while "CZ" and "" fail.
	        if (dcp.TCR05 == "CZ" && dcp.TCR07!=null) {
		        if (dcp.TCR07.Length < 2 || dcp.TCR07.Substring(0, 2) != "CZ" || dcp.TCR07.Length < 3 || dcp.TCR07.Length > 15) { rtrn = false; } 
	        }
	        if (!rtrn) { return "QP105D_TCR"; }
	        return "";
        }
        
        /// <summary>
        /// QP105D_TCE
        /// </summary>
        public static string QP105D_TCE(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Same rule as QP105D_TCR, applied to TCE05 and TCE07.
	        if (dcp.TCE05 == "CZ" && dcp.TCE07!=null) {
		        if (dcp.TCE07.Length < 2 || dcp.TCE07.Substring(0, 2) != "CZ" || dcp.TCE07.Length < 3 || dcp.TCE07.Length > 15) { rtrn = false; }
	        }
	        if (!rtrn) { return "QP105D_TCE"; }
	        return "";
        }
        
        /// <summary>
        /// PR247
        /// </summary>
        public static string PR247(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Fails when TCE08 is filled, H65 is 1 and TCE08 does not satisfy CommonValidation.SW
	        // with "CZ".
	        if (!string.IsNullOrEmpty(dcp.TCE08) && dcp.H65 == 1 && !CommonValidation.SW(dcp.TCE08, "CZ")) { rtrn = false; }
	        if (!rtrn) { return "PR247"; }
	        return "";
        }
        
        /// <summary>
        /// PO271
        /// </summary>
        public static string PO271(DovozCP dcp)
        {
	        bool rtrn = true;
	        // Reads only the first item. G23 "42" or "63" requires TCE08. The PR536 and PO370
	        // rules below use the same G23 pair.
	        if (string.IsNullOrEmpty(dcp.TCE08) && dcp.G.Count > 0) {
		        if ((dcp.G[0] as G).G23 == "42" || (dcp.G[0] as G).G23 == "63") { rtrn = false; }
	        }
	        
	        if (!rtrn) { return "PO271"; }
	        return "";
        }
        
        /// <summary>
        /// PR536
        /// </summary>
        public static string PR536(DovozCP dcp)
        {
	        bool rtrn = true;
	        
	        // H65 equal to 1 is not allowed when the first item's G23 is "42" or "63".
	        if (dcp.H65 == 1 && dcp.G.Count > 0) {
		        if ((dcp.G[0] as G).G23 == "42" || (dcp.G[0] as G).G23 == "63") { rtrn = false; }
	        }
	        
	        if (!rtrn) { return "PR536"; }
	        return "";
        }
        
        /// <summary>
        /// K009
        /// </summary>
        public static string K009(DovozCP dcp)
        {
	        bool rtrn = true;
            string val;
            // The key is the first item's G23 and G24 followed by the first character of
            // TRAN04.ToString(). It becomes "" when any part is missing or there are no items, and
            // every string starts with "", so an empty key matches any row and fails only when the
            // udv table has no rows.
            if (dcp.G.Count == 0 || string.IsNullOrEmpty(((G) dcp.G[0]).G23) || 
		        string.IsNullOrEmpty(((G) dcp.G[0]).G24) || !dcp.TRAN04.IsSet) {
		        val = "";
	        } else {
		        val = (dcp.G[0] as G).G23 + (dcp.G[0] as G).G24 + dcp.TRAN04.ToString()[0].ToString();
            }
            // Passes when at least one UDV value in CommonValidation.cis starts with the key. This
            // is an ordinal prefix test, so key "4000" followed by the TRAN04 character matches
            // any longer UDV that begins the same way.
            if(CommonValidation.cis.Tables["udv"].Rows.Cast<DataRow>().Where(row => row["UDV"].ToString().StartsWith(val)).Count() == 0) { rtrn = false; }
	        if (!rtrn) { return "K009"; }
	        return "";
        }
        
        /// <summary>
        /// D001
        /// </summary>
        public static string D001(DovozCP dcp)
        {
	        string rtrn = "";
	        if (dcp.G.Count > 0) {
                // && binds tighter than ||: TRAN04 must be set unless the first item's G23 is "71"
                // or "78", in which case it must be unset. Failure gives "D001[,TRAN04]".
                bool g371 = (dcp.G[0] as G).G23 == "71" || (dcp.G[0] as G).G23 == "78";
                if (g371 && dcp.TRAN04.IsSet || !g371 && !dcp.TRAN04.IsSet)
                {
			        rtrn = rtrn + ",TRAN04";
		        }
	        }
	        if (rtrn.Length > 0) { return "D001[" + rtrn + "]"; }
	        return "";
        }
        
        /// <summary>
        /// D022
        /// </summary>
        public static string D022(DovozCP dcp)
        {
	        bool rtrn = true;
	        // A first item with G23 "71" requires RHU03. "78" is not covered here.
	        if (dcp.G.Count > 0 && ((G) dcp.G[0]).G23 == "71" && string.IsNullOrEmpty(dcp.RHU03)) {
		        rtrn = false;
	        }
	        if (!rtrn) { return "D022"; }
	        return "";
        }
        
        /// <summary>
        /// QP48D
        /// </summary>
        public static string QP48D(DovozCP dcp)
        {
	        bool rtrn = true;
	        // H65 equal to 1 is allowed only with GU01 "9110", "9120" or "9NJZ".
	        if (dcp.H65 == 1 && dcp.GU01 != "9110" && dcp.GU01 != "9120" && dcp.GU01 != "9NJZ" ) { rtrn = false; }
	        if (!rtrn) { return "QP48D"; }
	        return "";
        }
        
        /// <summary>
        /// PR229
        /// </summary>
        public static string PR229(DovozCP dcp)
        {
	        bool rtrn = true;
            // GU01 "9NPV" always fails here, whatever PO259 allows for it.
            if (dcp.GU01 == "9NPV")
            {
                rtrn = false;
            }
	        if (!rtrn) { return "PR229"; }
	        return "";
        }
        
        /// <summary>
        /// QP125
        /// </summary>
        public static string QP125(DovozCP dcp)
        {
	        bool rtrn = true;
	        // GUF01 values must be distinct across GUF entries, with ordinal comparison. The loop
	        // stops at the first repeat. Two entries with null GUF01 also count as a repeat,
	        // because List.Contains matches null.
	        System.Collections.Generic.List<string> guf = new System.Collections.Generic.List<string>();
	        foreach (GUF item in dcp.GUF)
	        {
		        if (guf.Contains(item.GUF01)) { rtrn = false; break; }
		        guf.Add(item.GUF01);
	        }
	        if (!rtrn) { return "QP125"; }
	        return "";
        }
        
        /// <summary>
        /// PR363
        /// </summary>
        public static string PR363(DovozCP dcp)
        {
	        bool rtrn = true;
	        if (dcp.H65 == 1) {
		        // With H65 equal to 1, G13 is summed as long over items whose G25 is "C07", and an
		        // unset G13 adds 0. A total above CommonValidation.limit150E fails.
		        long sum = 0;
		        foreach (G item in dcp.G)
		        {
			        if (item.G25 == "C07") { sum += item.G13.IsSet ? (long) item.G13 : 0; }
		        }
		        if (sum > CommonValidation.limit150E) { rtrn = false; }
	        }
	        if (!rtrn) { return "PR363"; }
	        return "";
        }
        
        /// <summary>
        /// PR329
        /// </summary>
        public static string PR329(DovozCP dcp)
        {
	        bool rtrn = true;
	        // The first two characters of TCE08 are compared with the whole of H04. Both need at
	        // least two characters, or the check is skipped. Example: TCE08 "DE123" with H04 "DE"
	        // passes, while H04 "DEU" fails.
	        if (dcp.TCE08 != null && dcp.TCE08.Length > 1 && dcp.H04 != null && dcp.H04.Length > 1 && dcp.TCE08.Substring(0, 2) != dcp.H04) {
		        rtrn = false;
	        }
	        if (!rtrn) { return "PR329"; }
	        return "";
        }
        
        /// <summary>
        /// PO370
        /// </summary>
        public static string PO370(DovozCP dcp)
        {
	        bool rtrn = true;
	        // A first item with G23 "42" or "63" requires TDKL09.
	        if (string.IsNullOrEmpty(dcp.TDKL09) && dcp.G.Count > 0) {
		        if ((dcp.G[0] as G).G23 == "42" || (dcp.G[0] as G).G23 == "63") { rtrn = false; }
	        }
	        if (!rtrn) { return "PO370"; }
	        return "";
        }
        
        /// <summary>
        /// C100D_H62
        /// </summary>
        public static string C100D_H62(DovozCP dcp)
        {
	        bool rtrn = true;
	        // H65 equal to 1 forbids H62. C100D_H78 applies the same rule to H78.
	        if (dcp.H65 == 1 && dcp.H62 != null && dcp.H62.Length > 0) { rtrn = false; }	
	        if (!rtrn) { return "C100D_H62"; }
	        return "";
        }
        
        /// <summary>
        /// C100D_H78
        /// </summary>
        public static string C100D_H78(DovozCP dcp)
        {
	        bool rtrn = true;
	        if (dcp.H65 == 1 && dcp.H78 != null && dcp.H78.Length > 0) { rtrn = false; }	
	        if (!rtrn) { return "C100D_H78"; }
	        return "";
        }
        
        /// <summary>
        /// PR544
        /// </summary>
        public static string PR544(DovozCP dcp)
        {//PR544 - Není-li H65 = 1, pak nelze u všech položek uvést štítek (GPA03 = X), u některých ne.
	        // Only items are counted, not GPA entries. An item counts as marked if any of its GPA
	        // entries has GPA03 "X", and an item with no GPA counts as unmarked. Example: three
	        // items, one marked, fails. All or none marked passes.
	        bool rtrn = true;
	        if (!dcp.H65.IsSet || dcp.H65 == 0) {
		        int cntWithX = 0;
		        int cntWithoutX = 0;
		        foreach (G item in dcp.G)
		        {
			        bool isX = false;
			        foreach (GPA gpa in item.GPA)
			        {
				        if (gpa.GPA03 != null && gpa.GPA03 == "X") { isX = true; break; }
			        }
			        if (isX) { cntWithX++; } else { cntWithoutX++; }
		        }
		        if (cntWithX > 0 && cntWithoutX > 0) { rtrn = false; }
	        }
	        if (!rtrn) { return "PR544"; }
	        return "";
        }
        
        /// <summary>
        /// PR545
        /// </summary>
        public static string PR545(DovozCP dcp)
        {//PR545 - Není-li H65 = 1, nelze uvést režim jednoduché celní vazby (H03B = F).
	        // H03B "F" needs H65 set and non-zero. Any set value other than 0 passes.
	        bool rtrn = true;
	        if (dcp.H03B == "F") {
		        if (!dcp.H65.IsSet || dcp.H65 == 0) { rtrn = false; }
	        }
	        if (!rtrn) { return "PR545"; }
	        return "";
        }

        /// <summary>
        /// H09 must be filled and found in the zeme table. The first matching row's TZEM then
        /// decides: "1" requires H03A "EU", "0" forbids it, and any other TZEM value passes. The
        /// query is enumerated once by Count and again by each First.
        /// </summary>
        public static string PR496(DovozCP dcp)
        {
            bool rtrn = true;

            if (string.IsNullOrEmpty(dcp.H09))
            {
                rtrn = false;
            }
            else
            {
                var zemeRows = CommonValidation.cis.Tables["zeme"].Rows.Cast<DataRow>()
                    .Where(row => row["ZEME"].ToString() == dcp.H09);

                if (zemeRows.Count() == 0)
                {
                    rtrn = false;
                }
                else
                {
                    if ((string)zemeRows.First()["TZEM"] == "1" && dcp.H03A != "EU")
                    {
                        rtrn = false;
                    }
                    if ((string)zemeRows.First()["TZEM"] == "0" && dcp.H03A == "EU")
                    {
                        rtrn = false;
                    }
                }
            }
            
            if (!rtrn) {
                return "PR496";
            }
            return "";
        }
        
        /// <summary>
        /// NZP003
        /// </summary>
        public static string NZP003(DovozCP dcp)
        {
	        bool rtrn = true;
	        // With H65 equal to 1, G13 is summed over all items. When the total is at or below
	        // CommonValidation.limit150E, every item must have G25 "C07". Above the limit no G25
	        // value is required. Example: a total under the limit with one item at G25 "000"
	        // fails.
	        if (dcp.H65 == 1) {
		        long sum = 0;
		        foreach (G item in dcp.G)
		        {
			        sum += item.G13.IsSet ? (long) item.G13 : 0;
		        }
		        if (sum <= CommonValidation.limit150E) {
			        foreach (G item in dcp.G)
			        {
				        if (item.G25 != "C07") { rtrn = false; }
			        }
		        }
	        }
	        if (!rtrn) { return "NZP003"; }
	        return "";
        }
        
        /// <summary>
        /// NZP002
        /// </summary>
        public static string NZP002(DovozCP dcp)
        {
            bool rtrn = true;
            // The expected total is TRAN02 times TRAN03, with TRAN02 defaulting to 0 and TRAN03 to
            // 1. The summed G13 must lie within plus or minus the number of items of it. Example:
            // TRAN02 100 and TRAN03 25.5 give 2550. With three items, totals from 2547 to 2553
            // pass.
            decimal suma = (dcp.TRAN02.IsSet ? dcp.TRAN02 : (DesetinneCislo)decimal.Zero) * (dcp.TRAN03.IsSet ? dcp.TRAN03 : (DesetinneCislo)decimal.One);
            long sum = 0;
            foreach (G item in dcp.G)
            {
                sum += item.G13.IsSet ? (long)item.G13 : 0;
            }
            if (suma - dcp.G.Count > sum || suma + dcp.G.Count < sum)
            {
                rtrn = false;
            }
            if (!rtrn) { return "NZP002"; }
            return "";
        }

        /// <summary>
        /// NZP004
        /// </summary>
        /// <param name="dcp"></param>
        /// <returns></returns>
        public static string NZP004(DovozCP dcp, G g)
        {
            // Item-level rule: when TDKL09 is missing or blank and H16N is "2" or "3", the item's
            // G39 must be set and non-zero.
            bool rtrn = true;
            if ((dcp.TDKL09 == null || dcp.TDKL09.Trim().Length == 0)
                && (dcp.H16N == "2" || dcp.H16N == "3")
                && (!g.G39.IsSet || g.G39 == 0))
            {
                rtrn = false;
            }
            if (!rtrn) { return "NZP004"; }
            return "";
        }

        /// <summary>
        /// NZP010
        /// </summary>
        /// <param name="dcp"></param>
        /// <returns></returns>
        public static string NZP010(DovozCP dcp)
        {
            // Runs only when the app setting CheckRezim_40_61_NZP010 reads "true" after trimming,
            // in any case. It is read on every call, and a missing setting passes. Any item with
            // G23 "40" or "61" then requires a non-blank ODPL01.
            bool rtrn = true;

            bool existujiPolozkyRezim40_61 = false;
            bool existujePODLE = !string.IsNullOrWhiteSpace(dcp.ODPL01);

            if (ConfigurationSettings.AppSettings["CheckRezim_40_61_NZP010"] != null
				&& ConfigurationSettings.AppSettings["CheckRezim_40_61_NZP010"].ToLower().Trim()=="true")
            {
                foreach (G g in dcp.G)
                {
                    if (g.G23 == "40" || g.G23 == "61")
                    {
                        existujiPolozkyRezim40_61 = true;
                    }
                }
                if (existujiPolozkyRezim40_61 && !existujePODLE)
                {
                    rtrn = false;
                }
            }

            if (!rtrn) { return "NZP010"; }
            return "";
        }
        
        /// <summary>
        /// PR84
        /// </summary>
        public static string PR84(DovozCP dcp, DOPRPR doprpr)
        {
	        bool rtrn = true;
	        // Only the DOPRPR01 name is reported, inside the code text.
	        if (!CommonValidation.TestAZ09(doprpr.DOPRPR01)) { rtrn = false; }
	        if (!rtrn) { return "PR84[DOPRPR01]"; }
	        return "";
        }
        
        /// <summary>
        /// C024_CP_DOPRPR
        /// </summary>
        public static string C024_CP_DOPRPR(DovozCP dcp, DOPRPR doprpr)
        {
	        bool rtrn = true;
            // H17 equal to 3 with DOPRPR01 filled requires DOPRPR02. In every other case,
            // including H17 3 with an empty DOPRPR01, DOPRPR02 must be empty.
            if (dcp.H17 == 3 && !string.IsNullOrEmpty(doprpr.DOPRPR01)) {
		        if (string.IsNullOrEmpty(doprpr.DOPRPR02)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(doprpr.DOPRPR02)) { rtrn = false; }
	        }
	        if (!rtrn) { return "C024_CP_DOPRPR"; }
	        return "";
        }
        
        /// <summary>
        /// PO231
        /// </summary>
        public static string PO231(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        // GU01 "93CJ" needs GUF01 or GUF02VS on each entry. For any other GU01, GUF02VS must
	        // be empty.
	        if (dcp.GU01 == "93CJ") {
		        if (string.IsNullOrEmpty(guf.GUF01) && string.IsNullOrEmpty(guf.GUF02VS)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(guf.GUF02VS)) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO231"; }
	        return "";
        }
        
        /// <summary>
        /// TR0301_CP
        /// </summary>
        public static string TR0301_CP(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        
	        // A filled GUF01 must have 24 characters under GU01 "9ZD1" and 17 under any other
	        // GU01. Together with QP143_SD, this fixes both its length and its first four
	        // characters.
	        if (!string.IsNullOrEmpty(guf.GUF01)) {
		        if (dcp.GU01 == "9ZD1") {
			        if (guf.GUF01.Length != 24) { rtrn = false; }
		        } else {
			        if (guf.GUF01.Length != 17) { rtrn = false; }
		        }
	        }
	        if (!rtrn) { return "TR0301_CP"; }
	        return "";
        }
        
        /// <summary>
        /// QP143_SD
        /// </summary>
        public static string QP143_SD(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        
	        // The empty test here repeats the one inside TestQP143_SD, so an empty GUF01 passes by
	        // either path.
	        if (!string.IsNullOrEmpty(guf.GUF01) && !TestQP143_SD(guf.GUF01)) { rtrn = false; }
	        
	        if (!rtrn) { return "QP143_SD"; }
	        return "";
        }
        
        /// <summary>
        /// PO140D_GUF01
        /// </summary>
        public static string PO140D_GUF01(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        // GU01 "92ZL", "9ZD1" or "95ZP" requires GUF01. "9110" and "93CJ" accept it either
	        // way. Every other GU01 forbids it.
	        if (dcp.GU01 == "92ZL" || dcp.GU01 == "9ZD1" || dcp.GU01 == "95ZP") {
		        if (string.IsNullOrEmpty(guf.GUF01)) { rtrn = false; }
	        } else if (dcp.GU01 != "9110" && dcp.GU01 != "93CJ") {
		        if (!string.IsNullOrEmpty(guf.GUF01)) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO140D_GUF01"; }
	        return "";
        }
        
        /// <summary>
        /// PO140D_GUF02
        /// </summary>
        public static string PO140D_GUF02(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        // GUF02 is forbidden for these five GU01 codes and free for all others.
	        if (dcp.GU01 == "9110" || dcp.GU01 == "92ZL" || dcp.GU01 == "93CJ" || dcp.GU01 == "9ZD1" || dcp.GU01 == "95ZP") {
		        if (!string.IsNullOrEmpty(guf.GUF02)) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO140D_GUF02"; }
	        return "";
        }
        
        /// <summary>
        /// PO252
        /// </summary>
        public static string PO252(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        // GU01 "9110" or "9ZD1" requires GUF03 on every GUF entry.
	        if (dcp.GU01 == "9110" || dcp.GU01 == "9ZD1") {
		        if (string.IsNullOrEmpty(guf.GUF03)) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO252"; }
	        return "";
        }
        
        /// <summary>
        /// GP065_podminka
        /// </summary>
        public static string GP065_podminka(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        // GUF04 is required exactly when GU01 is "93CJ" and forbidden otherwise. PO247 applies
	        // the same pattern to GUF05 with "9ZD1".
	        if (dcp.GU01 == "93CJ") {
		        if (!guf.GUF04.IsSet) { rtrn = false; }
	        } else {
		        if (guf.GUF04.IsSet) { rtrn = false; }
	        }
	        if (!rtrn) { return "GP065_podminka"; }
	        return "";
        }
        
        /// <summary>
        /// PO247
        /// </summary>
        public static string PO247(DovozCP dcp, GUF guf)
        {
	        bool rtrn = true;
	        if (dcp.GU01 == "9ZD1") {
		        if (!guf.GUF05.IsSet) { rtrn = false; }
	        } else {
		        if (guf.GUF05.IsSet) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO247"; }
	        return "";
        }
        
        /// <summary>
        /// PR509
        /// </summary>
        private static string PR509(DovozCP dcp, G g)
        {
	        // The full code is GZB01 followed by GZB02, and a null part adds nothing. Any
	        // non-empty text returned by CommonValidation.ValidateOblpopis is wrapped as
	        // "PR509{...}".
	        string codeFull = g.GZB01 + g.GZB02;
	        string chybaoblpopis = "";
	        chybaoblpopis = CommonValidation.ValidateOblpopis(codeFull, g.G04, "V_D");
	        if (chybaoblpopis.Length > 0) {
                return "PR509{" + chybaoblpopis + "}";
	        }
	        return "";
        }
        
        /// <summary>
        /// PR510
        /// </summary>
        private static string PR510(DovozCP dcp, G g)
        {
            // For a 10-character code, prefixes of length 4, 6, 8 and 10 are looked up in
            // cs_oblcislo. For each matching row, at least one number found in G04 must fall
            // inside that row's bounds. Each row with no such number adds "#prefix: MAX x MIN y;"
            // to the result. G04 is parsed even when the code length is not 10.
            ArrayList numbersInG04 = GetAllNumbersInString(g.G04);
	        string codeFull = g.GZB01 + g.GZB02;
	        string chybanum = "";
	        if (codeFull.Length == 10) {
		        for (int i = 4; i <= 10; i = i + 2) {
			        // Single quotes are doubled so the code stays one literal inside the
			        // DataTable.Select filter expression.
			        DataRow[] obl = CommonValidation.cis.Tables["cs_oblcislo"].Select("POL = '" + codeFull.Substring(0, i).Replace("'", "''") + "'");
			        if (System.Linq.Enumerable.Count(obl) > 0) {
				        foreach (DataRow item in obl)
				        {
					        int c = 0;
					        // A missing lower bound becomes 0 and a missing upper bound becomes
					        // decimal.MaxValue, so a row with neither bound accepts any number
					        // that is positive, or zero as well when MINVCETNE is "1".
					        decimal miH = item["MINHODN"] == System.DBNull.Value ? 0m : (decimal) item["MINHODN"];
					        decimal maH = item["MAXHODN"] == System.DBNull.Value ? decimal.MaxValue : (decimal) item["MAXHODN"];
					        bool miV = (string) item["MINVCETNE"] == "1";
					        bool maV = (string) item["MAXVCETNE"] == "1";
					        foreach (DesetinneCislo numOne in numbersInG04)
					        {
						        // Each bound is exclusive unless its VCETNE flag is "1". Example:
						        // MIN 10 exclusive and MAX 20 inclusive with G04 "10 a 20" reject
						        // 10 and accept 20, so c becomes 1 and the row passes.
						        if (((decimal) numOne > miH) || (miV && ((decimal) numOne >= miH))) {
							        if (((decimal) numOne < maH) || (((decimal) numOne <= maH) && maV)) {
								        c++;
							        }
						        }
					        }
					        if (c == 0) {
						        chybanum = chybanum + "#" + codeFull.Substring(0, i) + ": MAX " + maH.ToString() +  " MIN " + miH.ToString() + ";";
					        }
				        }
			        }
		        }
	        }
	        if (chybanum.Length > 0) {
		        return "PR510{" + chybanum + "}";
	        }
	        return "";
        }
        
        /// <summary>
        /// QP43
        /// </summary>
        public static string QP43(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // When both are set, G06 must not be less than G08. Example: G06 10 and G08 12 fail.
	        if (g.G06.IsSet && g.G08.IsSet && ((decimal) g.G06 < (decimal) g.G08)) { rtrn = false; }
	        if (!rtrn) { return "QP43"; }
	        return "";
        }
        
        /// <summary>
        /// D008
        /// </summary>
        public static string D008(DovozCP dcp, G g)
        {
	        string rtrn = "";
	        // Item version of D008: when H03B is not "B", a missing G06 or G27 is listed, as in
	        // "D008[,G06,G27]".
	        if (dcp.H03B != "B" && !g.G06.IsSet) { rtrn = rtrn + ",G06"; }
	        if (dcp.H03B != "B" && !g.G27.IsSet) { rtrn = rtrn + ",G27"; }
	        if (rtrn.Length > 0) { return "D008[" + rtrn + "]"; }
	        return "";
        }
        
        /// <summary>
        /// D010
        /// </summary>
        public static string D010(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Skipped entirely when H03A is "CO". Otherwise G12 is required when G23 matches
	        // CommonValidation.SW for any of the listed values and forbidden when it matches none.
	        if (dcp.H03A != "CO") {
                if (CommonValidation.SW(g.G23, "0") || CommonValidation.SW(g.G23, "4") || CommonValidation.SW(g.G23, "6") 
                    || CommonValidation.SW(g.G23, "51") || CommonValidation.SW(g.G23, "53") || CommonValidation.SW(g.G23, "91")) {
			        if (string.IsNullOrEmpty(g.G12)) { rtrn = false; }
		        } else {
			        if (!string.IsNullOrEmpty(g.G12)) { rtrn = false; }
		        }
	        }
	        if (!rtrn) { return "D010"; }
	        return "";
        }
        
        /// <summary>
        /// Same G23 test as D010 applied to G13, but with no H03A exception: G13 is required for
        /// the listed values and forbidden for all others.
        /// </summary>
        public static string D007(DovozCP dcp, G g)
        {
	        bool rtrn = true;
            if (CommonValidation.SW(g.G23, "0") || CommonValidation.SW(g.G23, "4") || CommonValidation.SW(g.G23, "6") 
                || CommonValidation.SW(g.G23, "51") || CommonValidation.SW(g.G23, "53") || CommonValidation.SW(g.G23, "91")) {
		        if (!g.G13.IsSet) { rtrn = false; }
	        } else {
		        if (g.G13.IsSet) { rtrn = false; }
	        }
	        if (!rtrn) { return "D007"; }
	        return "";
        }
        
        /// <summary>
        /// D009
        /// </summary>
        public static string D009(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // With H65 equal to 1, G14 must be 1, 2 or 3.
	        if (dcp.H65 == 1 && g.G14 != 1 && g.G14 != 2 && g.G14 != 3) { rtrn = false; }	
	        if (!rtrn) { return "D009"; }
	        return "";
        }
        
        /// <summary>
        /// D008_D009
        /// </summary>
        public static string D008_D009(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Skipped when H03B is "C". Otherwise G14 is required when G23 matches
	        // CommonValidation.SW for the listed values or RHU03 is "D", and forbidden in all
	        // other cases.
	        if (dcp.H03B != "C") {
                if (CommonValidation.SW(g.G23, "0") || CommonValidation.SW(g.G23, "4") || CommonValidation.SW(g.G23, "6") 
                    ||CommonValidation.SW(g.G23, "51") || CommonValidation.SW(g.G23, "53") || CommonValidation.SW(g.G23, "91") || dcp.RHU03 == "D") {
			        if (!g.G14.IsSet) { rtrn = false; }
		        } else {
			        if (g.G14.IsSet) { rtrn = false; }
		        }
	        }
	        
	        if (!rtrn) { return "D008_D009"; }
	        return "";
        }
        
        /// <summary>
        /// QP189
        /// </summary>
        public static string QP189(DovozCP dcp, G g)
        {
            // Runs only when G38 and GMJ02 are both set. The local named G38 is read from g.G08
            // and compared with GMJ02 converted according to the GMJ01 unit. A GMJ01 value not
            // listed in the switch always passes.
            if (!(g.G38.IsSet && g.GMJ02.IsSet)) { return ""; }
            decimal G38 = g.G08;
            decimal GMJ2 = g.GMJ02;
            switch (g.GMJ01 == null ? "" : g.GMJ01)
            {
                case "GRM":
                    if (g.GMJ03 == null || g.GMJ03.Length == 0)
                    {
                        // For GRM with no GMJ03, a GMJ02 from 0.001 to 1.490 requires exactly
                        // 0.001. A larger value requires GMJ02 divided by 1000 and rounded to
                        // three places with decimal.Round's default to-even rule. Example: 2500
                        // gives 2.5, and 1500.5 gives 1.500.
                        if (GMJ2 <= 1.490m && GMJ2 >= 0.001m)
                        {
                            if (G38 != 0.001m)
                            {
                                return "QP189";
                            }
                        }
                        else if (G38 != decimal.Round((GMJ2 / 1000), 3))
                        {
                            return "QP189";
                        }
                    }
                    break;
                case "":
                case "KGM":
                    if (g.GMJ03 == null || g.GMJ03.Length == 0)
                    {
                        // KGM, or no unit at all, needs an exact match with no tolerance.
                        if (G38 != GMJ2)
                        {
                            return "QP189";
                        }
                    }
                    break;
                case "TNE":
                    if (g.GMJ03 == null || g.GMJ03.Length == 0)
                    {
                        // TNE allows a difference of up to 0.001. Example: G08 2500 with GMJ02 2.5
                        // gives 0 and passes.
                        if (Math.Abs((G38 / 1000) - GMJ2) > 0.001m)
                        {
                            return "QP189";
                        }
                    }
                    break;
                case "CTM":
                    // CTM ignores GMJ03. From 0.001 to 7.499 it requires 0.001, and above that
                    // GMJ02 times 0.0002 rounded to three places. Example: GMJ02 100 requires
                    // 0.02.
                    if (GMJ2 <= 7.499m && GMJ2 >=  0.001m)
                    {
                        if (G38 != 0.001m)
                        {
                            return "QP189";
                        }
                    }
                    else if (G38 != decimal.Round((GMJ2 * 2 * 0.0001m),3))
                    {
                        return "QP189";
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// QP33
        /// </summary>
        public static string QP33(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // G16N "WZE" requires G17N. Any other G16N, including empty, forbids it.
	        if (g.G16N == "WZE") {
		        if (string.IsNullOrEmpty(g.G17N)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(g.G17N)) { rtrn = false; }
	        }
	        if (!rtrn) { return "QP33"; }
	        return "";
        }

        /// <summary>
        /// PR244
        /// </summary>
        public static string PR244(G g)
        {//PR244 - Pole Označení základní (C_TT / ZBOZPOL nebo NEC_TT)
	        bool rtrn = true;
	        // Runs only for an 8-character GZB01 and a 2-character GZB02. The expected unit starts
	        // as "KGM", and each matching cs_tarzbozi row with a 3-character MJT replaces it, so
	        // the last such row wins. GMJ01 must equal the result, which means "KGM" when no row
	        // matches.
	        if (g.GZB01 != null && g.GZB01.Length == 8 && g.GZB02 != null && g.GZB02.Length == 2) {
		        DataRow[] pol = CommonValidation.cis.Tables["cs_tarzbozi"].Select("POLSA='" + (g.GZB01 + g.GZB02).Replace("'", "''") + "'");
		        string mj1 = "KGM";
		        foreach (DataRow pl in pol)
		        {
			        if (pl["MJT"] != System.DBNull.Value) { if (pl["MJT"].ToString().Length == 3) { mj1 = pl["MJT"].ToString(); } }
		        }
		        if (g.GMJ01 != mj1) { rtrn = false; }
	        }
	        
	        if (!rtrn) { return "PR244"; }
	        return "";
        }
        
        /// <summary>
        /// PR542
        /// </summary>
        public static string PR542(G g)
        {//PR542 - Pokud je v poli 44 uveden doklad C645, pak je nutné uvést doklad N990
	        bool rtrn = true;
	        bool C645 = false, N990 = false;
	        // The flags are collected over all GPD entries of this item before the comparison, so
	        // N990 may appear before or after C645.
	        foreach (GPD item in g.GPD)
	        {
		        if (item.GPD01 == "C645") { C645 = true; }
		        if (item.GPD01 == "N990") { N990 = true; }
	        }
	        if (C645 && !N990) { rtrn = false; }
	        if (!rtrn) { return "PR542"; }
	        return "";
        }
        
        public static string BRADATIA1(G g)
        {
            // The callback's string is used as the rule result as-is and goes through ErrAdd like
            // any other code. While no callback is set, the result is empty.
            if (ValidatePridavneZbozoveKody != null)
            {
                return ValidatePridavneZbozoveKody(g);
            }
            return string.Empty;
        }

        public static string BRADATIA2(G g)
        {
            if (ValidatePredlozeneDoklady != null)
            {
                return ValidatePredlozeneDoklady(g);
            }
            return string.Empty;
        }

        /// <summary>
        /// PR329_G
        /// </summary>
        public static string PR329_G(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Item version of PR329 using GTCE08. It returns the same "PR329" code, so
	        // deactivating that code hides both the header and the item failures.
	        if (g.GTCE08 != null && g.GTCE08.Length > 1 && dcp.H04 != null && dcp.H04.Length > 1 && g.GTCE08.Substring(0, 2) != dcp.H04) {
		        rtrn = false;
	        }
	        if (!rtrn) { return "PR329"; }
	        return "";
        }
        
        /// <summary>
        /// K007
        /// </summary>
        public static string K007(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // The key is the first two characters of G23. A one-character G23 leaves the key
	        // empty, which matches any udv row, and an empty G23 skips the lookup.
	        if (!string.IsNullOrEmpty (g.G23)){
	            string valG23 = "";
		        if (g.G23.Length > 1) { valG23 = g.G23.Substring(0, 2); }
            
		        if(CommonValidation.cis.Tables["udv"].Rows.Cast<DataRow>().Where(row => row["UDV"].ToString().StartsWith(valG23)).Count() == 0) { rtrn = false; }
	        }
	        if (!rtrn) { return "K007"; }
	        return "";
        }
        
        /// <summary>
        /// PR232
        /// </summary>
        public static string PR232(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Unless H04 is "CZ", G23 "40" and G24 "21" are both rejected.
	        if (dcp.H04 != "CZ") {
		        if (g.G23 == "40" || g.G24 == "21") { rtrn = false; }
	        }
	        if (!rtrn) { return "PR232"; }
	        return "";
        }
        
        /// <summary>
        /// K008
        /// </summary>
        public static string K008(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        string val = "";
	        // Matches G23 followed by G24 as a prefix of any UDV. If either is missing the key is
	        // empty, which only an empty udv table fails.
	        if (string.IsNullOrEmpty(g.G23) || string.IsNullOrEmpty(g.G24)) {
		        val = "";
	        } else {
		        val = g.G23 + g.G24;
	        }
	        if(CommonValidation.cis.Tables["udv"].Rows.Cast<DataRow>().Where(row => row["UDV"].ToString().StartsWith(val)).Count() == 0) { rtrn = false; }
	        if (!rtrn) { return "K008"; }
	        return "";
        }
        
        /// <summary>
        /// QP148
        /// </summary>
        public static string QP148(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        string val = "";
	        // Item version of K009: it adds the first character of TRAN04.ToString() to the key,
	        // and uses an empty key when any part is missing.
	        if (string.IsNullOrEmpty(g.G23) || string.IsNullOrEmpty(g.G24) || !dcp.TRAN04.IsSet) {
		        val = "";
	        } else {
		        val = g.G23 + g.G24 + dcp.TRAN04.ToString()[0].ToString();
	        }
	        if(CommonValidation.cis.Tables["udv"].Rows.Cast<DataRow>().Where(row => row["UDV"].ToString().StartsWith(val)).Count() == 0) { rtrn = false; }
	        if (!rtrn) { return "QP148"; }
	        return "";
        }
        
        /// <summary>
        /// PR295
        /// </summary>
        public static string PR295(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Only with H65 equal to 1. For G23 "53", a filled G25 must start or end with "D". For
	        // any other G23, G25 must be "000" or "C07". Example: G23 "40" with G25 "B01" fails.
	        if (dcp.H65 == 1) {
		        if (g.G23 == "53") {
			        if (!string.IsNullOrEmpty(g.G25) && !g.G25.StartsWith("D") && !g.G25.EndsWith("D")) { rtrn = false; }
		        } else {
			        if (g.G25 != "000" && g.G25 != "C07") { rtrn = false; }
		        }
	        }
	        
	        if (!rtrn) { return "PR295"; }
	        return "";
        }
        
        /// <summary>
        /// PR313
        /// </summary>
        public static string PR313(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        
	        // && binds tighter than ||: the first branch covers G23 "48" with G24 "00", or G23
	        // matching CommonValidation.SW for "6" with G24 "21" or "22". There G25 must be one of
	        // the listed codes. Everywhere else, the B-family codes from the first list are
	        // rejected.
	        if ((g.G23 == "48" && g.G24 == "00") || CommonValidation.SW(g.G23, "6") && (g.G24 == "21" || g.G24 == "22")) {
		        if (g.G25 != "B01" && g.G25 != "B02" && g.G25 != "B03" && g.G25 != "B04" 
			        && g.G25 != "B05" && g.G25 != "06B" && g.G25 != "01B" && g.G25 != "02B" 
			        && g.G25 != "03B" && g.G25 != "08B" && g.G25 != "F01" && g.G25 != "01F" 
			        && g.G25 != "888" && g.G25 != "999" && g.G25 != "8A8" && g.G25 != "9A9" && g.G25 != "000") { rtrn = false; }
	        } else {
		        if (g.G25 == "B01" || g.G25 == "B02" || g.G25 == "B03" || g.G25 == "B04" 
			        || g.G25 == "B05" || g.G25 == "06B" || g.G25 == "01B" || g.G25 == "02B" 
			        || g.G25 == "03B" || g.G25 == "08B") { rtrn = false; }
	        }
	        if (!rtrn) { return "PR313"; }
	        return "";
        }
        
        /// <summary>
        /// PO242
        /// </summary>
        public static string PO242(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // G34 may be set only when GZB01 matches CommonValidation.SW for one of "02", "04",
	        // "16", "35" or "17".
	        if (!CommonValidation.SW(g.GZB01, "02") && !CommonValidation.SW(g.GZB01, "04") && !CommonValidation.SW(g.GZB01, "16") 
		        && !CommonValidation.SW(g.GZB01, "35") && !CommonValidation.SW(g.GZB01, "17") && g.G34.IsSet) { rtrn = false; };
	        if (!rtrn) { return "PO242"; }
	        return "";
        }
        
        /// <summary>
        /// PO244
        /// </summary>
        public static string PO244(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        
	        // G35 may be set only when G24 is "51".
	        if (g.G24 != "51" && g.G35.IsSet) { rtrn = false; }
	        if (!rtrn) { return "PO244"; }
	        return "";
        }
        
        /// <summary>
        /// PR305
        /// </summary>
        public static string PR305(DovozCP dcp, G g)
        {
	        bool rtrn = true;
            
	        // A filled G43 must start with "CZ", using an ordinal culture-aware StartsWith on the
	        // string itself.
	        if (!string.IsNullOrEmpty(g.G43) && !(g.G43.StartsWith("CZ"))) { rtrn = false; }
	        if (!rtrn) { return "PR305"; }
	        return "";
        }
        
        /// <summary>
        /// PO254
        /// </summary>
        public static string PO254(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // H65 equal to 1 forbids G43 on every item, which for G25 "050", "060", "070" or "071"
	        // conflicts with the requirement in PO255.
	        if (dcp.H65 == 1 && !string.IsNullOrEmpty(g.G43)) { rtrn = false; }

	        if (!rtrn) { return "PO254"; }
	        return "";
        }
        
        /// <summary>
        /// PO255
        /// </summary>
        public static string PO255(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // G43 is required exactly for these four G25 values and forbidden otherwise.
	        if (g.G25 == "050" || g.G25 == "060" || g.G25 == "070" || g.G25 == "071") {
		        if (string.IsNullOrEmpty(g.G43)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(g.G43)) { rtrn = false; }
	        }
	        if (!rtrn) { return "PO255"; }
	        return "";
        }
        
        /// <summary>
        /// NZP001
        /// </summary>
        public static string NZP001(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // QGPA05 is summed over the item's GPA entries, with unset values counted as 0. When
	        // there is at least one GPA, the sum is positive and G08 is set, G06 must equal the
	        // sum. Example: QGPA05 values 4 and 6 require G06 10.
	        decimal gpa05sum=0;
	        foreach (GPA gpa in g.GPA)
	        {
		        gpa05sum += (decimal) (gpa.QGPA05.IsSet ? gpa.QGPA05 : (DesetinneCislo) (decimal) 0);
	        }
	        if (g.GPA.Count>0 && gpa05sum > 0 && g.G08.IsSet && g.G06 != (DesetinneCislo) gpa05sum) { rtrn = false; }
	        if (!rtrn) { return "NZP001"; }
	        return "";
        }
        
        /// <summary>
        /// NZP006
        /// </summary>
        public static string NZP006(DovozCP dcp, G g)
        {
	        bool rtrn = true;
	        // Only for DODP01 "FOB": when both are set, the int value of G38 must not exceed the
	        // int value of G27.
	        if (dcp.DODP01 == "FOB" && g.G38.IsSet && g.G27.IsSet && (int)g.G38 > (int)g.G27) { rtrn = false; }
	        if (!rtrn) { return "NZP006"; }
	        return "";
        }
        
        /// <summary>
        /// NZP008
        /// </summary>
        public static string NZP008(G g)
        {

	        bool rtrn = true;
            // G23 "51" with G24 "00" requires a non-blank GMJZ01 and a set GMJZ02.
            if (g.G23 == "51" && g.G24 == "00" && (string.IsNullOrWhiteSpace(g.GMJZ01) || !g.GMJZ02.IsSet)) { rtrn = false; }
	        if (!rtrn) { return "NZP008"; }
	        return "";
        }

		/// <summary>
		/// C062
		/// </summary>
        public static string C062(DovozCP dcp, G g, GP gp)
        {

            bool rtrn = true;
            // GP03 in the V group requires GP01 empty and GP05 unset, and GP04 is not checked. The
            // N group requires GP04 unset and GP05 set. Any other GP03 requires GP04 set and GP05
            // unset.
            if (gp.GP03 == "VQ" || gp.GP03 == "VG" || gp.GP03 == "VL" || gp.GP03 == "VY" || gp.GP03 == "VR" || gp.GP03 == "VS" || gp.GP03 == "VO")
            {
                if (!string.IsNullOrEmpty(gp.GP01) || gp.GP05.IsSet)
                    rtrn = false;
            }
            else if (gp.GP03 == "NE" || gp.GP03 == "NF" || gp.GP03 == "NG")
            {
                if (gp.GP04.IsSet || !gp.GP05.IsSet)
                    rtrn = false;
            }
            else if (!gp.GP04.IsSet || gp.GP05.IsSet)
            {
                rtrn = false;
            }
            if (!rtrn) { return "C062"; }
            return "";
        }

		/// <summary>
		/// TR0022_CP
		/// </summary>
		/// <param name="dcp"></param>
		/// <param name="gp"></param>
		/// <returns></returns>
        public static string TR0022_CP(DovozCP dcp, G g, GP gp)
        {
            bool rtrn = true;
            // A GP04 set to 0 fails unless some GP entry in any item, this one included, has the
            // same GP01 and GP03 and a GP04 above 0. The scan covers every item regardless of
            // position, so the positive entry may come later in the declaration.
            if (gp.GP04.IsSet && gp.GP04 == 0)
            {
                rtrn = false;
                foreach (G g2 in dcp.G)
                {
                    foreach (GP gp2 in g2.GP)
                    {
                        if (gp.GP01 == gp2.GP01 && gp.GP03 == gp2.GP03 && gp2.GP04.IsSet && (int)gp2.GP04 > 0)
                            rtrn = true;
                    }
                }
            }
            if (!rtrn) { return "TR0022_CP"; }
            return "";
        }

		/// <summary>
		/// QP180
		/// </summary>
        public static string QP180(DovozCP dcp, G g, GC gc)
        {
            string rtrn = "";
            // Tests only GC01, and the result reads "QP180[,GC01]", so the bracket text tells this
            // overload apart from the header and GPA ones.
            if (!CommonValidation.TestStringIsASCII(gc.GC01)) { rtrn = rtrn + ",GC01"; }
            if (rtrn.Length > 0) { return "QP180[" + rtrn + "]"; }
            return "";
        }

		/// <summary>
		/// PR277
		/// </summary>
		/// <param name="dcp"></param>
		/// <param name="g"></param>
		/// <param name="gpa"></param>
		/// <returns></returns>
        public static string PR277(DovozCP dcp, G g, GPA gpa)
        {
            bool rtrn = true;
            // GPA03 "Y" on an item with G24 "21", "22" or "23" requires GPA01 "EX", "EU" or "CO".
            if (gpa.GPA03 == "Y")
            {
                if (g.G24 == "21" || g.G24 == "22" || g.G24 == "23")
                {
                    if (gpa.GPA01 != "EX" && gpa.GPA01 != "EU" && gpa.GPA01 != "CO") { rtrn = false; }
                }
            }
            if (!rtrn) { return "PR277"; }
            return "";
        }
		
		/// <summary>
		/// PR265
		/// </summary>
        public static string PR265(DovozCP dcp, G g, GPA gpa)
        {
            bool rtrn = true;
            // GPA03 "X" is allowed only when G24 is "00", "10", "11", "21", "22" or "23".
            if (gpa.GPA03 == "X")
            {
                if (g.G24 != "00" && g.G24 != "11" && g.G24 != "21" && g.G24 != "22" && g.G24 != "23" && g.G24 != "10") { rtrn = false; }
            }
            if (!rtrn) { return "PR265"; }
            return "";
        }

		/// <summary>
		/// QP002_GPA
		/// </summary>
        public static string QP002_GPA(DovozCP dcp, G g, GPA gpa)
        {
            bool rtrn = true;
            // Unless GPA03 is "Z", GPA02 must pass MRN.Validate.
            if (gpa.GPA03 != "Z" && !MRN.Validate(gpa.GPA02)) { rtrn = false; }
            if (!rtrn) { return "QP002_GPA"; }
            return "";
        }
        
        /// <summary>
        /// QP180
        /// </summary>
        public static string QP180(DovozCP dcp, G g, GPA gpa)
        {
	        string rtrn = "";
            // Tests GPA02 and reports it as "QP180[,GPA02]".
            if (!CommonValidation.TestStringIsASCII(gpa.GPA02)) { rtrn = rtrn + ",GPA02"; }
	        if (rtrn.Length > 0) { return "QP180[" + rtrn + "]"; }
	        return "";
        }
        
        /// <summary>
        /// PR272
        /// </summary>
        public static string PR272(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // H03B "Y" or "Z" requires GPA03 "Y" on every GPA entry.
	        if (dcp.H03B == "Y" || dcp.H03B == "Z") {
		        if (gpa.GPA03 != "Y") { rtrn = false; }
	        }
	        if (!rtrn) { return "PR272"; }
	        return "";
        }
        
        /// <summary>
        /// PR307
        /// </summary>
        public static string PR307(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // GPA03 "Z" fails unless H03B is "C", H65 is 1, or H17 or H17H is 7.
	        if (dcp.H03B != "C" && dcp.H65 != 1 && dcp.H17 != 7 && dcp.H17H != 7
		        && gpa.GPA03 == "Z" && gpa.GPA03 != "Y") { rtrn = false; }
	        if (!rtrn) { return "PR307"; }
	        return "";
        }
        
        /// <summary>
        /// QP213
        /// </summary>
        public static string QP213(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // A QGPA02 date later than the current local date and time fails, so the outcome can
	        // change depending on when Validate runs.
	        if (gpa.QGPA02.IsSet && (DateTime) gpa.QGPA02 > DateTime.Now) { rtrn = false; }
	        if (!rtrn) { return "QP213"; }
	        return "";
        }
        
        /// <summary>
        /// PR273
        /// </summary>
        public static string PR273(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // Only for H03B "Y" or "Z": QGPA03 must equal GMJZ01 when that is filled, and GMJ01
	        // otherwise.
	        if (dcp.H03B == "Y" || dcp.H03B == "Z") {
		        if (!string.IsNullOrEmpty(g.GMJZ01) && gpa.QGPA03 != g.GMJZ01) { rtrn = false; }
		        if (string.IsNullOrEmpty(g.GMJZ01) && gpa.QGPA03 != g.GMJ01) { rtrn = false; }
	        }
	        if (!rtrn) { return "PR273"; }
	        return "";
        }
        
        /// <summary>
        /// D017_element
        /// </summary>
        public static string D017_element(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // QGPA03 is required exactly when GPA03 is "Y" and forbidden otherwise.
	        if (gpa.GPA03 == "Y") {
		        if (string.IsNullOrEmpty(gpa.QGPA03)) { rtrn = false; }
	        } else {
		        if (!string.IsNullOrEmpty(gpa.QGPA03)) { rtrn = false; }
	        }
	        if (!rtrn) { return "D017_element"; }
	        return "";
        }
        
        /// <summary>
        /// PO261
        /// </summary>
        public static string PO261(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // Unless GPA03 is "Z", QGPA04 must be set.
	        if (gpa.GPA03 != "Z" && !gpa.QGPA04.IsSet) { rtrn = false; }
	        if (!rtrn) { return "PO261"; }
	        return "";
        }
        
        /// <summary>
        /// D016
        /// </summary>
        public static string D016(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        // QGPA05 is required only for GPA03 "X" with no QGPAP entries. It is forbidden for any
	        // other GPA03 and for "X" entries that have QGPAP. NZP001 sums this field across the
	        // item's GPA entries.
	        if (gpa.GPA03 != "X") {
		        if (gpa.QGPA05.IsSet) { rtrn = false; }
	        } else if (gpa.QGPAP.Count > 0) {
                if (gpa.QGPA05.IsSet) { rtrn = false; }
	        } else {
                if (!gpa.QGPA05.IsSet) { rtrn = false; }
            }
	        if (!rtrn) { return "D016"; }
	        return "";
        }
        
        /// <summary>
        /// D014
        /// </summary>
        public static string D014(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        
	        // QGPA06 may be set only when GPA03 is "X".
	        if (gpa.GPA03 != "X" && gpa.QGPA06.IsSet) { rtrn = false; }
	        
	        if (!rtrn) { return "D014"; }
	        return "";
        }
        
        /// <summary>
        /// QP002_QGPA07
        /// </summary>
        public static string QP002_QGPA07(DovozCP dcp, G g, GPA gpa)
        {
	        bool rtrn = true;
	        
	        // Only when QGPA08 is "CZ" and QGPA07 is exactly 18 characters is QGPA07 checked with
	        // MRN.Validate. Other lengths pass unchecked.
	        if (gpa.QGPA08 == "CZ" && !string.IsNullOrEmpty(gpa.QGPA07) && gpa.QGPA07.Length == 18 && !MRN.Validate(gpa.QGPA07)) { rtrn = false; }
	        
	        if (!rtrn) { return "QP002_QGPA07"; }
	        return "";
        }

        /// <summary>
        /// C062_CP_QGPAP02
        /// </summary>
        public static string C062_CP_QGPAP02(DovozCP dcp, G g, GPA gpa, QGPAP qgpap)
        {
            bool rtrn = true;
            // QGPAP01 in the V group requires both QGPAP02 and QGPAP03 unset. The N group requires
            // QGPAP02 unset and QGPAP03 set. Any other value requires QGPAP02 set and QGPAP03
            // unset.
            if (qgpap.QGPAP01 == "VQ" || qgpap.QGPAP01 == "VG" || qgpap.QGPAP01 == "VL" || qgpap.QGPAP01 == "VY" || qgpap.QGPAP01 == "VR" || qgpap.QGPAP01 == "VS" || qgpap.QGPAP01 == "VO")
            {
                if (qgpap.QGPAP02.IsSet || qgpap.QGPAP03.IsSet) { rtrn = false; }
            } 
            else if (qgpap.QGPAP01 == "NE" || qgpap.QGPAP01 == "NF" || qgpap.QGPAP01 == "NG")
            {
                if (qgpap.QGPAP02.IsSet || !qgpap.QGPAP03.IsSet) { rtrn = false; }
            } 
            else if (!qgpap.QGPAP02.IsSet || qgpap.QGPAP03.IsSet) { rtrn = false; }
            if (!rtrn) { return "C062_CP_QGPAP02"; }
            return "";
        }

		/// <summary>
		/// C062_CP_QGPAP03
		/// </summary>
        public static string C062_CP_QGPAP03(DovozCP dcp, G g, GPA gpa, QGPAP qgpap)
        {
            bool rtrn = true;
            // The conditions match C062_CP_QGPAP02 exactly, so both codes are returned for the
            // same failure and each can be hidden separately.
            if (qgpap.QGPAP01 == "VQ" || qgpap.QGPAP01 == "VG" || qgpap.QGPAP01 == "VL" || qgpap.QGPAP01 == "VY" || qgpap.QGPAP01 == "VR" || qgpap.QGPAP01 == "VS" || qgpap.QGPAP01 == "VO")
            {
                if (qgpap.QGPAP02.IsSet || qgpap.QGPAP03.IsSet) { rtrn = false; }
            } 
            else if (qgpap.QGPAP01 == "NE" || qgpap.QGPAP01 == "NF" || qgpap.QGPAP01 == "NG")
            {
                if (qgpap.QGPAP02.IsSet || !qgpap.QGPAP03.IsSet) { rtrn = false; }
            } 
            else if (!qgpap.QGPAP02.IsSet || qgpap.QGPAP03.IsSet) { rtrn = false; }
            if (!rtrn) { return "C062_CP_QGPAP03"; }
            return "";
        }

		/// <summary>
		/// QP182D
		/// </summary>
        public static string QP182D(GPD gpd)
        {
            bool rtrn = true;
            // A blank GPD01 skips the lookup. Only the first doktyp_d row for the type is read.
            // FIKTIVNI "T" forbids GPD02 and "F" requires it, while other values, DBNull, or no
            // matching row pass.
            if (gpd.GPD01 != null && gpd.GPD01.Trim().Length > 0)
            {
                DataRow[] dates = CommonValidation.cis.Tables["doktyp_d"].Select("DOKTYP = '" + gpd.GPD01.Replace("'", "''") + "'");
                if (dates.Count() > 0 && dates[0]["FIKTIVNI"] != System.DBNull.Value)
                {
                    string fiktivni = dates[0]["FIKTIVNI"].ToString();
                    if (fiktivni == "T" && gpd.GPD02 != null && gpd.GPD02.Trim().Length > 0) { rtrn = false; }
                    if (fiktivni == "F" && (gpd.GPD02 == null || gpd.GPD02.Trim().Length == 0)) { rtrn = false; }
                }
            }
            if (!rtrn) { return "QP182D"; }
            return "";
        }

		/// <summary>
		/// QP182DO
		/// </summary>
		public static string QP182DO(GPD gpd)
        {
            bool rtrn = true;
            // With FIKTIVNI "T", each of GPD03, GPD11, GPDMJO01 and a set GPDMJO02 fails the rule.
            // Any one of them is enough, and the code is reported once.
            if (gpd.GPD01 != null && gpd.GPD01.Trim().Length > 0)
            {
                DataRow[] dates = CommonValidation.cis.Tables["doktyp_d"].Select("DOKTYP = '" + gpd.GPD01.Replace("'", "''") + "'");
                if (dates.Count() > 0 && dates[0]["FIKTIVNI"] != System.DBNull.Value)
                {
                    string fiktivni = dates[0]["FIKTIVNI"].ToString();
                    if (fiktivni == "T" && gpd.GPD03 != null && gpd.GPD03.Trim().Length > 0) { rtrn = false; }
                    if (fiktivni == "T" && gpd.GPD11 != null && gpd.GPD11.Trim().Length > 0) { rtrn = false; }
                    if (fiktivni == "T" && gpd.GPDMJO01 != null && gpd.GPDMJO01.Trim().Length > 0) { rtrn = false; }
                    if (fiktivni == "T" && gpd.GPDMJO02.IsSet) { rtrn = false; }
                }
            }
            if (!rtrn) { return "QP182DO"; }
            return "";
        }
        
        /// <summary>
        /// ErrAdd searches this text for each rule code as a substring, so several codes can be
        /// listed in one string with any separator. It is public and static, so a value set by any
        /// caller applies to every later Validate call until it is changed.
        /// </summary>
        public static string deactivatedRules = "";
    }
}
