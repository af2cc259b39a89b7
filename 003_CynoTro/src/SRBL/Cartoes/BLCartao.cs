/*
 * Wraps one SIM card entity for checking and saving, and reads cards through DALCartaoSIM. The
 * card given to the constructor is shared by Insert, Update, Delete and Validate. With the
 * parameterless constructor that card is null, so only the reads and InserirGama can be used.
 * Insert and Update run Validate first, so a card that fails the checks never reaches the data
 * layer. InserirGama builds a whole batch in memory and checks each card before any of them is
 * written.
 */
using System;
using System.Collections;
using SRDAL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Interfaces.Cartoes;

namespace SRBL.Cartoes
{
    /// <summary>
    /// Business logic of the SIM cards.
    /// </summary>
    public class BLCartao : IBLCartao
    {
        #region Fields
        private ICartaoSIM pCartao;
        #endregion

        #region Constructors
        public BLCartao() { }

        public BLCartao(ICartaoSIM cartao)
        {
            pCartao = cartao;
        }
        #endregion

        #region Methods
        public ArrayList GetAllObjects()
        {
            return DALCartaoSIM.GetAll();
        }

        public ICartaoSIM GetCartaoByID(int cartaoID)
        {
            return DALCartaoSIM.GetByID(cartaoID);
        }

        public void Insert()
        {
            Validate();
            // The data layer's return value is written back into PK_ID, so the same object can
            // then be updated or deleted.
            pCartao.PK_ID = DALCartaoSIM.Add(pCartao);
        }

        public void Update()
        {
            Validate();
            DALCartaoSIM.Save(pCartao);
        }

        public void Delete()
        {
            // Only PK_ID is read here; no other field of the card affects the delete.
            DALCartaoSIM.Remove(pCartao.PK_ID);
        }

        public void Validate()
        {
            // The checks run in order: number, then name, then status. The first failure throws
            // and names that field, and no later check runs.
            if (String.IsNullOrWhiteSpace(pCartao.Numero))
                throw new ArgumentException("O cartão tem de ter número.", "Número");
            if (String.IsNullOrWhiteSpace(pCartao.Nome))
                throw new ArgumentException("O cartão tem de ter nome.", "Nome");
            if (pCartao.StatusID <= 0)
                throw new ArgumentException("O cartão tem de ter estado.", "Estado");
        }

        /// <summary>
        /// Inserts quantidade cards at once (all or none): consecutive numbers from primeiroNumero,
        /// keeping its width (leading zeros), and names prefixoNome + a counter from
        /// primeiroNumeroNome. The pin is kept only when hasPin.
        /// </summary>
        public void InserirGama(string primeiroNumero, int quantidade, string prefixoNome, int primeiroNumeroNome, bool hasPin, string pin, int statusID)
        {
            long first;
            string numero = (primeiroNumero ?? "").Trim();
            // Empty or blank text, text that does not parse as an Int64, and negative values are
            // all rejected before any card is built.
            if (numero.Length == 0 || !Int64.TryParse(numero, out first) || first < 0)
                throw new ArgumentException("O número inicial tem de ser um número.", "Número Inicial");
            if (quantidade < 1)
                throw new ArgumentException("A quantidade tem de ser positiva.", "Número de Cartões");

            ICartaoSIM[] cards = new ICartaoSIM[quantidade];
            for (int i = 0; i < quantidade; i++)
            {
                CartaoSIM c = new CartaoSIM();
                // The width comes from the trimmed text, so "0099" with i = 2 gives 101, written
                // as "0101". PadLeft never cuts a number, so "99" plus 1 gives "100".
                c.Numero = (first + i).ToString().PadLeft(numero.Length, '0');
                // The counter is not padded: prefix "Card" from 5 gives "Card5", "Card6" and so
                // on. A null prefix is treated as empty.
                c.Nome = (prefixoNome ?? "") + (primeiroNumeroNome + i);
                c.HasPin = hasPin;
                c.Pin = hasPin ? pin : "";
                c.StatusID = statusID;
                // Any card that fails here throws before AddAll runs, so nothing from the batch
                // has been written yet.
                new BLCartao(c).Validate();
                cards[i] = c;
            }
            DALCartaoSIM.AddAll(cards);
        }
        #endregion
    }
}
