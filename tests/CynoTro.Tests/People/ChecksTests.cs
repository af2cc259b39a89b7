using System;
using SRBL.Recibos;
using SRODL.ClassDefinition.Recibos;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.People
{
    /// <summary>
    /// "Gestor de Cheques" (SRCheck) and its banks (SRBank) through BL -> DAL -> MariaDB.
    /// </summary>
    public class ChecksTests
    {
        public ChecksTests()
        {
            TestSupport.UseProgramDatabase();
        }

        /// <summary>A bank is inserted, modified and removed; a missing id reads as null.</summary>
        [Fact]
        public void BankIsInsertedModifiedAndRemoved()
        {
            Banco bank = NewBank();
            bank.Nome += " mod";
            new BLBanco(bank).Update();
            Assert.Equal(bank.Nome, new BLBanco().GetBancoByID(bank.BancoID).Nome);
            new BLBanco(bank).Delete();
            Assert.Null(new BLBanco().GetBancoByID(bank.BancoID));
        }

        /// <summary>A cheque with no amount, no validity date and not returned keeps those "not set" values;
        /// set later, they are stored. Its bank can't be removed while the cheque uses it.</summary>
        [Fact]
        public void ChequeIsInsertedModifiedAndRemovedAndItsBankIsNotDeleted()
        {
            Banco bank = NewBank();
            Cheque cheque = new Cheque();
            cheque.Numero = TestSupport.Unique("N");
            cheque.Titular = "Titular";
            cheque.BancoID = bank.BancoID;
            cheque.Valor = double.MinValue;
            cheque.Data = DateTime.MinValue;
            cheque.DataRecepcao = new DateTime(2026, 1, 2, 10, 0, 0);
            cheque.DataEntrega = DateTime.MinValue;
            new BLCheque(cheque).Insert();
            Assert.True(cheque.ChequeID > 0);

            ICheque read = new BLCheque().GetChequeByID(cheque.ChequeID);
            Assert.Equal(double.MinValue, read.Valor);
            Assert.Equal(DateTime.MinValue, read.Data);
            Assert.Equal(DateTime.MinValue, read.DataEntrega);
            Assert.Equal(cheque.DataRecepcao, read.DataRecepcao);

            ICheque edit = (ICheque)read.Clone();
            edit.Valor = 250;
            edit.DataEntrega = new DateTime(2026, 2, 3, 11, 0, 0);
            new BLCheque(edit).Update();
            read = new BLCheque().GetChequeByID(cheque.ChequeID);
            Assert.Equal(250, read.Valor);
            Assert.Equal(edit.DataEntrega, read.DataEntrega);

            Assert.Throws<NotDeletedException>(() => new BLBanco(bank).Delete());
            new BLCheque(edit).Delete();
            Assert.Null(new BLCheque().GetChequeByID(cheque.ChequeID));
            new BLBanco(bank).Delete();
        }

        private static Banco NewBank()
        {
            Banco b = new Banco();
            b.Nome = TestSupport.Unique("Banco ");
            new BLBanco(b).Insert();
            Assert.True(b.BancoID > 0);
            return b;
        }
    }
}
