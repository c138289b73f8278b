/*
 * Holds one record in six public fields, five strings and one CeleCislo, set either one by one
 * after the empty constructor or all at once by the six-argument one.
 */
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz {
    public class QOPROZ {
        public string           QOPROZ01;
        public CeleCislo        QOPROZ02;
        public string           QOPROZ03;
        public string           QOPROZ04;
        public string           QOPROZ05;
        public string           QOPROZ06;

        /// <summary>
        /// Leaves the string fields null until callers assign them.
        /// </summary>
        public QOPROZ() {
        }

        /// <summary>
        /// Copies each argument to the field with the same number, without checks, so nulls pass
        /// through.
        /// </summary>
        public QOPROZ(string qoproz01, CeleCislo qoproz02, string qoproz03, string qoproz04, string qoproz05, string qoproz06) {
            this.QOPROZ01   = qoproz01;
            this.QOPROZ02   = qoproz02;
            this.QOPROZ03   = qoproz03;
            this.QOPROZ04   = qoproz04;
            this.QOPROZ05   = qoproz05;
            this.QOPROZ06   = qoproz06;
        }
    }
}
