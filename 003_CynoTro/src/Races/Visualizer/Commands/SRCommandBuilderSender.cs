/*
 * Builds encoded commands for the tracking units of race participants and queues them on the
 * running race engine or on a given COM engine. Each public send method checks that a race is
 * started and groups the participants' units by protocol with GetUsedProtocols. It then takes one
 * command per protocol from GetCommandsToSend and its parameter values from FillCmdParameters, or,
 * for configuration, reads stored command lists per unit. For each unit it settles a send mode,
 * asking the user when GPRS is requested for a unit missing from the shared GPRS table that
 * GPRSEvent replaces under a lock. It then resolves a destination with GetDestinationNumber,
 * encodes through the protocol's handler and pushes the result. Failures after the argument checks
 * are logged and shown in message boxes rather than thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Races.Visualizer.Commands.Exceptions;
using CynoTro.Windows.Forms;
using SafetyEngine;
using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Protocolos;
using SRBL.Provas;
using SRBL.Rotas;
using SRDAL.Cartoes;
using SRDAL.Dispositivos;
using SRDAL.Protocolos;
using SRDAL.Provas;
using SRDAL.Rotas;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Engine;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Events;
using SRODL.Interfaces;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.Protocolos;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;
using SRODL.Interfaces.SafetyProtocols;
using CynoTro.Devices.Units.Protocols.Commands;
using ProtocolFactory;

namespace CynoTro.Races.Visualizer.Commands
{
    /// <summary>
    /// Instances carry only the logger; the GPRS unit table and its lock are static, so every
    /// instance and every call sees the same GPRS state.
    /// </summary>
    public class SRCommandBuilderSender
    {
        #region Fields (2)

        /// <summary>
        /// Guards reads of pGPRSUnits in the send methods and its replacement in GPRSEvent. The
        /// per-unit mode dialogs open while this lock is held, so a GPRSEvent arriving meanwhile
        /// waits until the dialog closes.
        /// </summary>
        private static object oGPRSLock;
        /// <summary>
        /// Set of units reachable by GPRS; the send methods search only its values, comparing them
        /// with ISafetyBox.UnitID. It is replaced whole by GPRSEvent rather than edited here, and
        /// volatile makes the new reference visible to other threads.
        /// </summary>
        private static volatile Hashtable pGPRSUnits;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Runs once before any static member or instance is used, so the lock and an empty table
        /// exist before the first send or GPRSEvent; while the table is empty, every GPRS request
        /// for a unit goes to the mode dialog.
        /// </summary>
        static SRCommandBuilderSender()
        {
            oGPRSLock = new object();
            pGPRSUnits = new Hashtable();
        }

        #endregion Constructors

        #region Methods (9)

        // Public Methods (6) 

        public void SendCommands( ArrayList participants, CommandType type, CommandSendMode mode, bool bUseDefaults )
        {
            // The argument checks sit outside the try, so these exceptions reach the caller
            // instead of becoming message boxes.
            if (participants == null)
            {
                throw new ArgumentNullException("participants");
            }

            // An empty list returns at once, without checking whether a race is started and
            // without any message.
            if (participants.Count == 0)
            {
                return;
            }

            // The catch clauses below turn a database connection failure, a missing race, a user
            // cancel and any other exception into a log entry plus a message box; a
            // UserCancelException from either selection dialog ends the whole call silently.
            try
            {
                ProvaEngine provaEngine = ProvaEngine.GetInstance();
                // Iniciada is static on ProvaEngine; the instance is still needed later for Prova
                // and Push.
                if (!ProvaEngine.Iniciada)
                {
                    throw new NoRaceStartedException();
                }

                Dictionary<int,ArrayList> unitsByProtocol;
                // The out dictionary has the same keys as the returned one: protocol id to the
                // list of that protocol's safety boxes.
                Dictionary<int,IProtocolo> usedProtocols = GetUsedProtocols(participants, out unitsByProtocol);
                if (usedProtocols.Count == 0)
                {
                    throw new NoProtocolsException();
                }

                Dictionary<int,IComando> cmdToSend = null;
                Dictionary<int,ArrayList> cmdParameters = null;
                // A voice call needs no encoded command, so command and parameter lookup are
                // skipped and both dictionaries stay null; every later use of them is guarded by
                // the same VoiceCall test.
                if (type != CommandType.VoiceCall)
                {
                    // Protocols with no command of this type are simply absent from the result;
                    // only when none has one is the send aborted. A dialog may be shown here when
                    // a protocol has several candidates.
                    cmdToSend = GetCommandsToSend(type, usedProtocols );
                    if (cmdToSend.Count == 0)
                    {
                        throw new NoCommandsException();
                    }
                    // Returns one list per command key, filled either from defaults or through the
                    // parameter dialog; the same list is reused for every unit of that protocol.
                    cmdParameters = FillCmdParameters( cmdToSend, usedProtocols, bUseDefaults );
                    if (cmdParameters.Count == 0)
                    {
                        throw new NoParametersException();
                    }
                }

                IBLIndicativo blIndicativo = new BLIndicativo();
                IBLGrupoOperador blGrupoOperador = new BLGrupoOperador();
                // The operator group of the current race supplies the dialling code (indicativo)
                // that GetDestinationNumber puts in front of SIM numbers.
                IGrupoOperador grupoOperador = blGrupoOperador.GetGrupoOperadorByID( provaEngine.Prova.GrupoOperadorID );
                IIndicativo indicativo = blIndicativo.GetIndicativoByID( grupoOperador.IndicativoID );

                if (indicativo != null && grupoOperador != null)
                {
                    // Once the user ticks the "same mode for all" option in a dialog, this mode is
                    // applied to every later unit in this call, across all protocol groups,
                    // without asking again.
                    CommandSendMode globalSendMode = CommandSendMode.None;

                    foreach (KeyValuePair<int, ArrayList> unitGroup in unitsByProtocol)
                    {
                        // A protocol left without a command gets a warning box and its units are
                        // skipped; the other protocol groups are still sent.
                        if (type != CommandType.VoiceCall && !cmdToSend.ContainsKey(unitGroup.Key))
                        {
                            MessageBox.Show(string.Format("Não foram encontrados comandos para o tipo de comando que está a tentar enviar do protocolo '{0}'. Proceder-se-á à tentatida de enviar os comandos restantes dos diferentes protocolos necessários para o envio.", usedProtocols[unitGroup.Key].Designacao), "Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        // Declared per protocol group but reassigned for each unit below, so one
                        // unit's dialog choice is not carried to the next unless it was made
                        // global.
                        CommandSendMode sendMode = CommandSendMode.None;

                        foreach (ISafetyBox sb in unitGroup.Value)
                        {
                            // Every unit starts from the caller's requested mode; for voice calls
                            // it is never changed, because the dialog block below is skipped.
                            sendMode = mode;
                            if (type != CommandType.VoiceCall)
                            {
                                lock (oGPRSLock)
                                {
                                    try
                                    {
                                        // Only a GPRS request for a unit whose UnitID is not among
                                        // the table's values needs another mode. Example: mode
                                        // GPRS and the UnitID present keeps GPRS; UnitID absent
                                        // with no global mode opens the dialog; absent with a
                                        // global mode uses that mode.
                                        if (sendMode == CommandSendMode.GPRS && !pGPRSUnits.ContainsValue(sb.UnitID))
                                        {
                                            if (globalSendMode == CommandSendMode.None)
                                            {
                                                using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb))
                                                {
                                                    // Cancel (any result other than OK) skips only this
                                                    // unit through continue; the using block disposes
                                                    // the form and the lock is released on the way out.
                                                    if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                    {
                                                        sendMode = cmdSendMode.SendMode;
                                                        if (cmdSendMode.ModeEqualToAll)
                                                        {
                                                            globalSendMode = sendMode;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                sendMode = globalSendMode;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception raised in the check or the dialog above is
                                        // logged and the dialog is opened again with its second
                                        // argument set to true, following the same global-mode and
                                        // cancel rules as the normal path.
                                        log.Error( string.Format (@"Invalid unitid format, UnitID: {0}", sb.UnitID), ex );
                                        if (globalSendMode == CommandSendMode.None)
                                        {
                                            using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb, true))
                                            {
                                                if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                {
                                                    sendMode = cmdSendMode.SendMode;
                                                    if (cmdSendMode.ModeEqualToAll)
                                                    {
                                                        globalSendMode = sendMode;
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sendMode = globalSendMode;
                                        }
                                    }
                                }
                            }

                            ICartaoGrupo cg;
                            // The destination depends on the final sendMode: the unit id for GPRS,
                            // COM or external GPRS, otherwise the dialled SIM number. An empty
                            // result skips the unit with no message.
                            string phoneNumber = GetDestinationNumber(sendMode, type, indicativo, grupoOperador, sb, out cg);
                            if (!string.IsNullOrEmpty(phoneNumber))
                            {
                                try
                                {
                                    IOutputComunication outputCom;
                                    // The output mode is derived from the resolved per-unit mode,
                                    // not the caller's mode, so a dialog choice changes how the
                                    // command is encoded and routed.
                                    OutputMode om = GetOutputMode(sendMode, type);

                                    // The protocol record's Handler value is cast to the factory's
                                    // SafetyVersions enum to pick the encoder; voice calls get no
                                    // handler, no parameters and an empty command string.
                                    IProtocolHandler handler = type == CommandType.VoiceCall ? null : ProtocolFactory.Factory.GetProtocolHandler((ProtocolFactory.Factory.SafetyVersions)usedProtocols[unitGroup.Key].Handler);
                                    // ToArray gives each unit its own array built from the
                                    // protocol's shared parameter list.
                                    object[] cmdParms = type == CommandType.VoiceCall ? null : cmdParameters[unitGroup.Key].ToArray();
                                    string encodedCmd = type == CommandType.VoiceCall ? "" : handler.Encode(cmdToSend[unitGroup.Key].CommandSTR, cmdParms, om);
                                    outputCom = new OutputComunication(om, GetTipoComando(type), encodedCmd, phoneNumber, handler);
                                    // Queued on the race engine; a failure in lookup, encoding or
                                    // push is caught below for this unit only, and the loop goes
                                    // on to the next unit.
                                    provaEngine.Push(outputCom);
                                }
                                catch (Exception ex)
                                {
                                    // The error text reads cmdToSend by the group key, so it
                                    // depends on cmdToSend being filled, as it is for every type
                                    // except VoiceCall.
                                    log.Error( string.Format ( @"Unable to send command '{0}' from the protocol '{1}' to the safetybox '{2}'.", cmdToSend[unitGroup.Key].FriendlyName, usedProtocols[unitGroup.Key], sb.Designacao )
                                              ,ex );
                                    ExceptionMessageBox.Show(string.Format(@"Não foi possivel enviar o comando '{0}'.", cmdToSend[unitGroup.Key].FriendlyName), @"Envio de Comando", ex);
                                }
                            }

                        }

                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                // Database connection failures from any lookup above end the whole call with an
                // error box.
                log.Error(@"Unable to connect to the database.", cce);
                MessageBox.Show(@"Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NoRaceStartedException nrse)
            {
                log.Error(@"Race not started.", nrse);
                MessageBox.Show(@"Ainda não foi iniciada nenhuma prova/etapa.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UserCancelException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                log.Error( @"Unknown exception caught trying to send a command.", ex);
                ExceptionMessageBox.Show(@"Não foi possivel enviar o comando", @"Envio de Comando", ex);
            }
        }

        /// <summary>
        /// Sends the stored configuration of each participant's unit: no command selection or
        /// parameter dialog, and participants are handled one by one instead of grouped by
        /// protocol. Each participant's commands are pushed together as one batch through
        /// PushConfig.
        /// </summary>
        public void SendCommandsConfig(ArrayList participants, CommandSendMode mode)
        {
            if (participants == null)
            {
                throw new ArgumentNullException("participants");
            }

            if (participants.Count == 0)
            {
                return;
            }

            try
            {
                ProvaEngine provaEngine = ProvaEngine.GetInstance();
                // Same precondition as the other send methods: without a started race the call
                // ends with an error box.
                if (!ProvaEngine.Iniciada)
                {
                    throw new NoRaceStartedException();
                }

                IBLIndicativo blIndicativo = new BLIndicativo();
                IBLGrupoOperador blGrupoOperador = new BLGrupoOperador();
                IGrupoOperador grupoOperador = blGrupoOperador.GetGrupoOperadorByID( provaEngine.Prova.GrupoOperadorID );
                // Resolved once for all participants; the dialling code is used only when the
                // destination is a SIM number.
                IIndicativo indicativo = blIndicativo.GetIndicativoByID( grupoOperador.IndicativoID );

                if (indicativo != null && grupoOperador != null)
                {
                    IBLConfiguracaoComando blConfigComando = new BLConfiguracaoComando();
                    IBLConfiguracaoParametro blConfigParametro = new BLConfiguracaoParametro();
                    IBLComando blComando = new BLComando();
                    IBLParametro blParametro = new BLParametro();
                    IBLSafetyBox blSafetyBox = new BLSafetyBox();
                    IBLProtocolo blProtocolo = new BLProtocolo();

                    CommandSendMode globalSendMode = CommandSendMode.None;

                    // Each participant has its own try, so a failure for one is reported and the
                    // loop goes on to the next; cancelling a mode dialog skips the participant
                    // through continue.
                    foreach (IParticipacaoProva participant in participants)
                    {
                        try
                        {
                            CommandSendMode sendMode = mode;
                            // The unit is loaded by the participant's SafetyBoxID; its UnitID
                            // drives the GPRS check and its ProtocoloID selects the handler and
                            // configuration list.
                            ISafetyBox sb = blSafetyBox.GetSafetyBoxByID(participant.SafetyBoxID);

                            lock (oGPRSLock)
                            {
                                try
                                {
                                    // Same rule as in SendCommands: only a GPRS request for a unit
                                    // missing from the GPRS table asks for another mode, unless a
                                    // global mode was already chosen.
                                    if (sendMode == CommandSendMode.GPRS && !pGPRSUnits.ContainsValue(sb.UnitID))
                                    {
                                        if (globalSendMode == CommandSendMode.None)
                                        {
                                            using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb))
                                            {
                                                if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                {
                                                    sendMode = cmdSendMode.SendMode;
                                                    if (cmdSendMode.ModeEqualToAll)
                                                    {
                                                        globalSendMode = sendMode;
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sendMode = globalSendMode;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any exception in the GPRS check or the dialog leads to the
                                    // alternative dialog, as in the other send methods.
                                    log.Error(string.Format(@"Invalid unitid format, UnitID: {0}", sb.UnitID), ex);
                                    if (globalSendMode == CommandSendMode.None)
                                    {
                                        using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb, true))
                                        {
                                            if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                            {
                                                sendMode = cmdSendMode.SendMode;
                                                if (cmdSendMode.ModeEqualToAll)
                                                {
                                                    globalSendMode = sendMode;
                                                }
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        sendMode = globalSendMode;
                                    }
                                }
                            }

                            // Collects every encoded configuration command for this unit so they
                            // reach the engine in one PushConfig call, in the order of the stored
                            // configuration.
                            List<IOutputComunication> pendingCommands = new List<IOutputComunication>();

                            #region SendConfig To Unit

                            ICartaoGrupo cg;
                            // Called mainly for its out card group: cg.ListaID selects which
                            // configuration list applies to this unit, even when the destination
                            // is the unit id.
                            string phoneNumber = GetDestinationNumber(sendMode, CommandType.Config, indicativo, grupoOperador, sb, out cg);

                            IProtocolo protocolo = blProtocolo.GetProtocoloByID(sb.ProtocoloID);

                            // Loads the configuration commands of the card group's list for the
                            // unit's protocol; this happens before the destination check, so a
                            // lookup failure is reported even when there is no destination.
                            ArrayList configComandos = blConfigComando.GetConfiguracaoComandoByConfigID( cg.ListaID, sb.ProtocoloID );
                            if (!string.IsNullOrEmpty(phoneNumber))
                            {
                                foreach (IConfiguracaoComando cfgCmd in configComandos)
                                {
                                    // Each configuration entry refers to a command by id and
                                    // protocol; its CommandSTR is the template given to the
                                    // handler.
                                    IComando comando = blComando.GetComandoByID(cfgCmd.ComandoID, cfgCmd.ProtocoloID);

                                    // The stored parameter values for this command within the same
                                    // configuration list.
                                    ArrayList cfgParams = blConfigParametro.GetConfiguracaoParametrosByComandoID(cfgCmd.ListaID, cfgCmd.ComandoID, cfgCmd.ProtocoloID);

                                    IOutputComunication outputCom;
                                    OutputMode om = GetOutputMode(sendMode, CommandType.Config);

                                    IProtocolHandler handler = ProtocolFactory.Factory.GetProtocolHandler((ProtocolFactory.Factory.SafetyVersions)protocolo.Handler);
                                    // The array length equals the number of stored parameters and
                                    // is filled in the order the lookup returns them; the handler
                                    // receives the values positionally.
                                    object[] cmdParms = new object[cfgParams.Count];

                                    int cnt = 0;
                                    foreach (IConfiguracaoParametro cmdCfg in cfgParams)
                                    {
                                        IParametro parameter = blParametro.GetParametroByID(cmdCfg.ProtocoloID, cmdCfg.ComandoID, cmdCfg.ParametroID);
                                        // The stored value is converted to the data type named by
                                        // the parameter definition's TipoDados; a conversion
                                        // failure aborts this participant through the outer catch.
                                        cmdParms[cnt++] = SRParameter.GetConvertedValue(parameter.TipoDados, cmdCfg.Valor);
                                    }                 
        
                                    string encodedCmd = handler.Encode(comando.CommandSTR, cmdParms, om);

                                    // All entries use the configuration command type, whatever the
                                    // mode chosen for the unit.
                                    outputCom = new OutputComunication(om, GetTipoComando(CommandType.Config), encodedCmd, phoneNumber, handler);
                                    pendingCommands.Add(outputCom);
                                }

                            }
                            else
                            {
                                // With no destination the configuration commands are not encoded,
                                // so the empty-batch warning below also fires.
                                log.Warn("No unit destinationNumber found.");
                            }

                            #endregion

                            if (pendingCommands.Count > 0)
                            {
                                // The flag is true only when the caller's requested mode was
                                // GPRS_EXTERNAL; it uses mode, not the per-unit sendMode, so a
                                // dialog choice does not change it.
                                provaEngine.PushConfig(pendingCommands, mode == CommandSendMode.GPRS_EXTERNAL);
                            }
                            else
                            {
                                // Reached when there is no destination or when the unit's
                                // configuration list has no commands.
                                log.Warn("Attempted to send a unit config without commands.");
                            }
                        }
                        catch( Exception ex )
                        {
                            log.Error( string.Format( "Unable to send config for participant with vehicle '{0}'.", participant.VeiculoID), ex );
                            ExceptionMessageBox.Show(string.Format(@"Não foi possivel enviar a configuração para o participante com o veículo '{0}'.", participant.VeiculoID), @"Envio de Comando", ex);
                        }
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                log.Error(@"Unable to connect to the database.", cce);
                MessageBox.Show(@"Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NoRaceStartedException nrse)
            {
                log.Error(@"Race not started.", nrse);
                MessageBox.Show(@"Ainda não foi iniciada nenhuma prova/etapa.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UserCancelException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                log.Error(@"Unknown exception caught trying to send a command.", ex);
                ExceptionMessageBox.Show(@"Não foi possivel enviar o comando", @"Envio de Comando", ex);
            }
        }

        /// <summary>
        /// Sends the route extraction command, with its first two DateTime parameters replaced from
        /// the vehicle's entry in timePairs, keyed by the vehicle id as a string. The
        /// ExtractTimePair objects are changed in place, so the caller sees the adjusted start
        /// times after return.
        /// </summary>
        public void SendCommandsExtractRoute( ArrayList participants, CommandSendMode mode, bool bUseDefaults, ref Dictionary<string,ExtractTimePair> timePairs )
        {
            if (participants == null)
            {
                throw new ArgumentNullException("participants");
            }

            if (participants.Count == 0)
            {
                return;
            }

            // Requires at least one time pair and at least as many pairs as participants; the keys
            // are not checked here, so a missing vehicle key surfaces later as a per-unit error.
            // Example: 3 participants and 2 pairs throws; 3 and 4 passes.
            if (timePairs.Count == 0 || timePairs.Count < participants.Count)
            {
                throw new ArgumentException("Number of participants doesn't match the number of timePairs", "timePairs");
            }

            try
            {
                ProvaEngine provaEngine = ProvaEngine.GetInstance();
                if (!ProvaEngine.Iniciada)
                {
                    throw new NoRaceStartedException();
                }

                Dictionary<int,ArrayList> unitsByProtocol;
                Dictionary<int,IProtocolo> usedProtocols = GetUsedProtocols(participants, out unitsByProtocol);
                if (usedProtocols.Count == 0)
                {
                    throw new NoProtocolsException();
                }

                Dictionary<int,IComando> cmdToSend = null;
                Dictionary<int, ArrayList> cmdParameters = null;
                // The command type is fixed to route extraction, so the dictionaries are always
                // filled and no VoiceCall guards are needed here.
                cmdToSend = GetCommandsToSend(CommandType.ExtractRoute, usedProtocols);
                if (cmdToSend.Count == 0)
                {
                    throw new NoCommandsException();
                }
                cmdParameters = FillCmdParameters(cmdToSend, usedProtocols, bUseDefaults);
                if (cmdParameters.Count == 0)
                {
                    throw new NoParametersException();
                }

                IBLIndicativo blIndicativo = new BLIndicativo();
                IBLGrupoOperador blGrupoOperador = new BLGrupoOperador();
                IGrupoOperador grupoOperador = blGrupoOperador.GetGrupoOperadorByID(provaEngine.Prova.GrupoOperadorID);
                IIndicativo indicativo = blIndicativo.GetIndicativoByID(grupoOperador.IndicativoID);
                // Used per unit to read the time of the last position already stored for the
                // vehicle in this race and stage.
                IBLRotaGPS blRotaGPS = new BLRotaGPS();

                if (indicativo != null && grupoOperador != null)
                {
                    CommandSendMode globalSendMode = CommandSendMode.None;

                    foreach (KeyValuePair<int, ArrayList> unitGroup in unitsByProtocol)
                    {
                        // Protocols without an extraction command fall to the warning in the else
                        // branch, and their units are not sent.
                        if (cmdToSend.ContainsKey(unitGroup.Key))
                        {
                            foreach (ISafetyBox sb in unitGroup.Value)
                            {
                                // Each unit starts from the caller's mode; the GPRS dialog rules
                                // below match the other send methods.
                                CommandSendMode sendMode = mode;
                                lock (oGPRSLock)
                                {
                                    try
                                    {
                                        if (sendMode == CommandSendMode.GPRS && !pGPRSUnits.ContainsValue(sb.UnitID))
                                        {
                                            if (globalSendMode == CommandSendMode.None)
                                            {
                                                using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb))
                                                {
                                                    if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                    {
                                                        sendMode = cmdSendMode.SendMode;
                                                        if (cmdSendMode.ModeEqualToAll)
                                                        {
                                                            globalSendMode = sendMode;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                sendMode = globalSendMode;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error(string.Format(@"Invalid unitid format, UnitID: {0}", sb.UnitID), ex);
                                        if (globalSendMode == CommandSendMode.None)
                                        {
                                            using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb, true))
                                            {
                                                if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                {
                                                    sendMode = cmdSendMode.SendMode;
                                                    if (cmdSendMode.ModeEqualToAll)
                                                    {
                                                        globalSendMode = sendMode;
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sendMode = globalSendMode;
                                        }
                                    }
                                }

                                ICartaoGrupo cartaoGrupo;
                                // For DATA mode the destination is the dialled SIM number, and
                                // GetOutputMode turns that case into SERIE for extraction.
                                string phoneNumber = GetDestinationNumber(sendMode, CommandType.ExtractRoute, indicativo, grupoOperador, sb, out cartaoGrupo);
                                if (!string.IsNullOrEmpty(phoneNumber))
                                {
                                    try
                                    {
                                        // Finds the participant owning this box, to reach its
                                        // vehicle id; a null result makes the next line throw,
                                        // which is caught and reported for this unit.
                                        IParticipacaoProva participant = GetParticipant(participants, sb);
                                        
                                        // The last stored position time for the vehicle in the
                                        // current race and stage.
                                        DateTime lastPositionTime = blRotaGPS.GetLastDataByParticipante(provaEngine.Prova.PK_ID, provaEngine.Etapa.EtapaID, participant.VeiculoID );
                                        // Moves the start forward when positions later than it are
                                        // already stored, so the requested range begins no earlier
                                        // than the last stored position. Example: start 10:00 and
                                        // last stored 10:20 gives start 10:20; a last stored time
                                        // of 09:50 leaves 10:00.
                                        if ( lastPositionTime > timePairs[participant.VeiculoID.ToString()].StartExtractTime )
                                        {
                                            timePairs[participant.VeiculoID.ToString()].StartExtractTime = lastPositionTime;
                                        }
                                        
                                        IOutputComunication outputCom;
                                        OutputMode om = GetOutputMode(sendMode, CommandType.ExtractRoute);

                                        IProtocolHandler handler = ProtocolFactory.Factory.GetProtocolHandler((ProtocolFactory.Factory.SafetyVersions)usedProtocols[unitGroup.Key].Handler);
                                        // A fresh array per unit, so replacing the dates for one
                                        // vehicle does not affect the shared parameter list used
                                        // by the other units.
                                        object[] cmdParms = cmdParameters[unitGroup.Key].ToArray();
                                        // Puts the vehicle's start and end into the first two
                                        // DateTime parameters before encoding; any other
                                        // parameters keep the values from defaults or the dialog.
                                        ReplaceParametersWithTimePairs( timePairs[participant.VeiculoID.ToString()], ref cmdParms );

                                        string encodedCmd = handler.Encode(cmdToSend[unitGroup.Key].CommandSTR, cmdParms, om);

                                        outputCom = new OutputComunication(om, GetTipoComando(CommandType.ExtractRoute), encodedCmd, phoneNumber, handler);
                                        provaEngine.Push(outputCom);
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error( string.Format(@"Unable to send command '{0}' from the protocol '{1}' to the safetybox '{2}'.", cmdToSend[unitGroup.Key].FriendlyName, usedProtocols[unitGroup.Key], sb.Designacao), ex );
                                        ExceptionMessageBox.Show(string.Format(@"Não foi possivel enviar o comando '{0}'.", cmdToSend[unitGroup.Key].FriendlyName), @"Envio de Comando", ex);
                                    }
                                }

                            }
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Não foram encontrados comandos para o tipo de comando que está a tentar enviar do protocolo '{0}'. Proceder-se-á à tentatida de enviar os comandos restantes dos diferentes protocolos necessários para o envio.", usedProtocols[unitGroup.Key].Designacao), "Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                log.Error(@"Unable to connect to the database.", cce);
                MessageBox.Show(@"Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NoRaceStartedException nrse)
            {
                log.Error(@"Race not started.", nrse);
                MessageBox.Show(@"Ainda não foi iniciada nenhuma prova/etapa.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UserCancelException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                log.Error(@"Unknown exception caught trying to send a command.", ex);
                ExceptionMessageBox.Show(@"Não foi possivel enviar o comando", @"Envio de Comando", ex);
            }
        }

        /// <summary>
        /// Sends one command to a single participant and queues it on the given COM engine instead
        /// of the race engine. It still needs a started race, because the destination lookup uses
        /// the race's operator group.
        /// </summary>
        public void SendCOMCommand(ICOMEngine COMEngine, IParticipacaoProva participant, CommandType type, CommandSendMode mode, bool bUseDefaults)
        {
            if (COMEngine == null)
            {
                throw new ArgumentNullException("COMEngine");
            }

            if (participant == null)
            {
                throw new ArgumentNullException("participant");
            }

            // Wraps the participant in a list so the list-based helpers (protocol grouping,
            // command selection, parameter filling) can be reused unchanged.
            ArrayList participants = new System.Collections.ArrayList();
            participants.Add( participant );
 
            try
            {
                ProvaEngine provaEngine = ProvaEngine.GetInstance();
                if (!ProvaEngine.Iniciada)
                {
                    throw new NoRaceStartedException();
                }

                Dictionary<int,ArrayList> unitsByProtocol;
                Dictionary<int,IProtocolo> usedProtocols = GetUsedProtocols(participants, out unitsByProtocol);
                if (usedProtocols.Count == 0)
                {
                    throw new NoProtocolsException();
                }

                Dictionary<int,IComando> cmdToSend = null;
                Dictionary<int,ArrayList> cmdParameters = null;
                // As in SendCommands, a voice call skips command and parameter lookup and leaves
                // both dictionaries null.
                if (type != CommandType.VoiceCall)
                {
                    cmdToSend = GetCommandsToSend(type, usedProtocols);
                    if (cmdToSend.Count == 0)
                    {
                        throw new NoCommandsException();
                    }
                    cmdParameters = FillCmdParameters(cmdToSend, usedProtocols, bUseDefaults);
                    if (cmdParameters.Count == 0)
                    {
                        throw new NoParametersException();
                    }
                }

                IBLIndicativo blIndicativo = new BLIndicativo();
                IBLGrupoOperador blGrupoOperador = new BLGrupoOperador();
                IGrupoOperador grupoOperador = blGrupoOperador.GetGrupoOperadorByID(provaEngine.Prova.GrupoOperadorID);
                IIndicativo indicativo = blIndicativo.GetIndicativoByID(grupoOperador.IndicativoID);

                if (indicativo != null && grupoOperador != null)
                {
                    CommandSendMode globalSendMode = CommandSendMode.None;

                    foreach (KeyValuePair<int, ArrayList> unitGroup in unitsByProtocol)
                    {
                        // A protocol without a command of this type gets a warning and is skipped;
                        // with a single participant this means nothing is sent.
                        if (type != CommandType.VoiceCall && !cmdToSend.ContainsKey(unitGroup.Key))
                        {
                            MessageBox.Show(string.Format("Não foram encontrados comandos para o tipo de comando que está a tentar enviar do protocolo '{0}'. Proceder-se-á à tentatida de enviar os comandos restantes dos diferentes protocolos necessários para o envio.", usedProtocols[unitGroup.Key].Designacao), "Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        CommandSendMode sendMode = CommandSendMode.None;

                        foreach (ISafetyBox sb in unitGroup.Value)
                        {
                            // Reset to the requested mode; for voice calls the GPRS check and
                            // dialogs are skipped entirely.
                            sendMode = mode;
                            if (type != CommandType.VoiceCall)
                            {
                                lock (oGPRSLock)
                                {
                                    try
                                    {
                                        // Same GPRS rule as the other send methods, even though
                                        // the command goes to the COM engine.
                                        if (sendMode == CommandSendMode.GPRS && !pGPRSUnits.ContainsValue(sb.UnitID))
                                        {
                                            if (globalSendMode == CommandSendMode.None)
                                            {
                                                using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb))
                                                {
                                                    if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                    {
                                                        sendMode = cmdSendMode.SendMode;
                                                        if (cmdSendMode.ModeEqualToAll)
                                                        {
                                                            globalSendMode = sendMode;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        continue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                sendMode = globalSendMode;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error(string.Format(@"Invalid unitid format, UnitID: {0}", sb.UnitID), ex);
                                        if (globalSendMode == CommandSendMode.None)
                                        {
                                            using (SRCommandSendMode cmdSendMode = new SRCommandSendMode(sb, true))
                                            {
                                                if (cmdSendMode.ShowDialog() == DialogResult.OK)
                                                {
                                                    sendMode = cmdSendMode.SendMode;
                                                    if (cmdSendMode.ModeEqualToAll)
                                                    {
                                                        globalSendMode = sendMode;
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            sendMode = globalSendMode;
                                        }
                                    }
                                }
                            }

                            ICartaoGrupo cg;
                            // Even with a COM engine, the destination comes from the resolved
                            // mode: the unit id for COM, GPRS or external GPRS, otherwise the
                            // dialled SIM number.
                            string phoneNumber = GetDestinationNumber(sendMode, type, indicativo, grupoOperador, sb, out cg);
                            if (!string.IsNullOrEmpty(phoneNumber))
                            {
                                try
                                {
                                    IOutputComunication outputCom;
                                    OutputMode om = GetOutputMode(sendMode, type);

                                    IProtocolHandler handler = type == CommandType.VoiceCall ? null : ProtocolFactory.Factory.GetProtocolHandler((ProtocolFactory.Factory.SafetyVersions)usedProtocols[unitGroup.Key].Handler);
                                    object[] cmdParms = type == CommandType.VoiceCall ? null : cmdParameters[unitGroup.Key].ToArray();
                                    string encodedCmd = type == CommandType.VoiceCall ? "" : handler.Encode(cmdToSend[unitGroup.Key].CommandSTR, cmdParms, om);
                                    outputCom = new OutputComunication(om, GetTipoComando(type), encodedCmd, phoneNumber, handler);
                                    // The only place where the command is queued on the caller's
                                    // engine rather than on ProvaEngine.
                                    COMEngine.Push(outputCom);
                                }
                                catch (Exception ex)
                                {
                                    // Per-unit failures are logged and shown; the loop continues
                                    // with the remaining units.
                                    log.Error( string.Format ( @"Unable to send command '{0}' from the protocol '{1}' to the safetybox '{2}'.", cmdToSend[unitGroup.Key].FriendlyName, usedProtocols[unitGroup.Key], sb.Designacao)
                                              ,ex );
                                    ExceptionMessageBox.Show(string.Format(@"Não foi possivel enviar o comando '{0}'.", cmdToSend[unitGroup.Key].FriendlyName), @"Envio de Comando", ex);
                                }
                            }

                        }

                    }
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                // A database connection failure anywhere above ends the call with an error box, as
                // in the other send methods.
                log.Error(@"Unable to connect to the database.", cce);
                MessageBox.Show(@"Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NoRaceStartedException nrse)
            {
                log.Error(@"Race not started.", nrse);
                MessageBox.Show(@"Ainda não foi iniciada nenhuma prova/etapa.", @"Envio de Comando", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UserCancelException)
            {
                // do nothing
            }
            catch (Exception ex)
            {
                log.Error(@"Unknown exception caught trying to send a command.", ex);
                ExceptionMessageBox.Show(@"Não foi possivel enviar o comando", @"Envio de Comando", ex);
            }
        }
        
        /// <summary>
        /// Scans the parameters in order and overwrites the first DateTime with the pair's start
        /// and the second with its end, stopping once both are done; other entries and any further
        /// DateTimes are left alone. Example: [5, d1, "x", d2, d3] becomes [5, start, "x", end,
        /// d3]; with one DateTime only the start is written.
        /// </summary>
        private void ReplaceParametersWithTimePairs(ExtractTimePair etp, ref object[] parameters )
        {
            bool bReplacedStart = false;
            bool bReplacedEnd = false;

            for (int iCounter = 0; iCounter < parameters.Length && (!bReplacedStart || !bReplacedEnd); iCounter++)
            {
                if (parameters[iCounter] is System.DateTime)
                {
                    if(!bReplacedStart)
                    {
                        bReplacedStart = true;
                        // A new DateTime built from the same ticks and kind equals the source
                        // value.
                        parameters[iCounter] = new DateTime( etp.StartExtractTime.Ticks, etp.StartExtractTime.Kind );
                    }
                    else if (!bReplacedEnd)
                    {
                        bReplacedEnd = true;
                        parameters[iCounter] = new DateTime( etp.EndExtractTime.Ticks, etp.EndExtractTime.Kind );
                    }
                }
            }
        }

        /// <summary>
        /// Linear search returning the first participant whose SafetyBoxID matches the box's PK_ID,
        /// or null when none matches.
        /// </summary>
        private IParticipacaoProva GetParticipant(System.Collections.ArrayList participants, ISafetyBox sb)
        {
            foreach (IParticipacaoProva participant in participants)
            {
                if (participant.SafetyBoxID == sb.PK_ID)
                {
                    return participant;
                }
            }

            return null;
        }
        #endregion Methods

        #region Private Methods (7)

        /// <summary>
        /// Always looks up the card group for the unit within the operator group first, so callers
        /// get cg even when the unit id is returned. A non-voice command sent by GPRS, COM or
        /// external GPRS is addressed by the unit id. Any other case dials the SIM number with the
        /// dialling code in front, e.g. Codigo "44" and Numero "7000000" give "447000000". The
        /// method returns "" when the card group or SIM card is missing, and callers treat that as
        /// nothing to send.
        /// </summary>
        private string GetDestinationNumber(CommandSendMode mode, CommandType type, IIndicativo countryPhoneID, IGrupoOperador go, ISafetyBox sb, out ICartaoGrupo cg)
        {
            try
            {
                IBLCartaoGrupo blCartaoGrupo = new BLCartaoGrupo();
                IBLCartao blCartao = new BLCartao();
                cg = blCartaoGrupo.GetCartaoGrupoByIDAndGrupo(sb.PK_ID, go.PK_ID);
                if ( (mode == CommandSendMode.GPRS || mode == CommandSendMode.COM || mode == CommandSendMode.GPRS_EXTERNAL )
                    && type != CommandType.VoiceCall)
                {
                    return sb.UnitID;
                }
                else if (cg != null)
                {
                    ICartaoSIM cartaoSIM = blCartao.GetCartaoByID( cg.CartaoID );
                    if (cartaoSIM != null)
                    {
                    return string.Format( "{0}{1}", countryPhoneID.Codigo, cartaoSIM.Numero);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged with the original stack, so lookup errors reach the caller's
                // per-unit or outer handler.
                throw;
            }

            return "";
        }

        /// <summary>
        /// Maps the send mode to the engine output mode; only DATA depends on the command type,
        /// giving SERIE for route extraction and GSM otherwise. Values not listed map to None.
        /// </summary>
        private OutputMode GetOutputMode( CommandSendMode mode, CommandType type )
        {
            switch (mode)
            {
                case CommandSendMode.DATA:
                    return type == CommandType.ExtractRoute ? OutputMode.SERIE : OutputMode.GSM;
                case CommandSendMode.VOICE:
                    return OutputMode.VOICE;
                case CommandSendMode.GPRS:
                    return OutputMode.GPRS;
                case CommandSendMode.GPRS_EXTERNAL:
                    return OutputMode.GPRS_EXTERNAL;
                case CommandSendMode.COM:
                    return OutputMode.COM;
                case CommandSendMode.None:
                    return OutputMode.None;
            }

            return OutputMode.None;
        }

        /// <summary>
        /// Loads each participant's safety box and loads each distinct protocol once, grouping
        /// boxes by protocol in participant order. Example: boxes with protocols 1, 2, 1 give
        /// protocols {1, 2} and units {1: [a, c], 2: [b]}. Keys are added with the loaded
        /// protocol's PK_ID but looked up with sb.ProtocoloID, so the two must be equal.
        /// </summary>
        private Dictionary<int, IProtocolo> GetUsedProtocols( ArrayList participants, out Dictionary<int, ArrayList> unitsByProtocol)
        {
            Dictionary<int, IProtocolo> protocolos = new Dictionary<int, IProtocolo>();

            try
            {
                unitsByProtocol = new Dictionary<int, ArrayList>();
                
                IBLSafetyBox blSafetyBox = new BLSafetyBox();
                IBLProtocolo blProtocolo = new BLProtocolo();

                foreach (IParticipacaoProva participant in participants)
                {
                    ISafetyBox sb = blSafetyBox.GetSafetyBoxByID(participant.SafetyBoxID);
                    if (!protocolos.ContainsKey(sb.ProtocoloID))
                    {
                        IProtocolo protocolo = blProtocolo.GetProtocoloByID(sb.ProtocoloID);

                        protocolos.Add( protocolo.PK_ID, protocolo );
                        unitsByProtocol.Add( protocolo.PK_ID, new System.Collections.ArrayList() );
                    }
                    unitsByProtocol[sb.ProtocoloID].Add(sb);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return protocolos;
        }

        /// <summary>
        /// For each protocol, loads its commands of the mapped type: exactly one is chosen at once,
        /// none leaves the protocol out, and more than one makes the selector dialog open. The
        /// dialog receives the partly filled result together with every candidate list, and after
        /// OK that same dictionary is returned. Cancel throws UserCancelException, and any other
        /// dialog result falls through to the same return.
        /// </summary>
        private Dictionary<int, IComando> GetCommandsToSend(CommandType type, Dictionary<int, IProtocolo> usedProtocols)
        {
            Dictionary<int, IComando> cmdToSend = new Dictionary<int, IComando>();

            try
            {
                bool bShowCommandSelector = false;

                IBLComando blComando = new BLComando();
                Dictionary<int, ArrayList> cmds = new Dictionary<int, ArrayList>();
                foreach(KeyValuePair<int, IProtocolo> pair in usedProtocols)
                {
                    // The command type is translated with GetTipoComando, so a CommandType without
                    // a mapping searches for the NONE type.
                    ArrayList protCmd = blComando.GetComandosByTipo(pair.Value.PK_ID, GetTipoComando(type) );
                    cmds.Add(pair.Key, protCmd);
                    if (protCmd.Count > 1)
                    {
                        if (!bShowCommandSelector)
                        {
                            bShowCommandSelector = true;
                        }
                    }
                    else if (protCmd.Count == 1)
                    {
                        cmdToSend.Add( pair.Key, (IComando)protCmd[0] );
                    }
                }

                if (bShowCommandSelector)
                {
                    using (SRCommandSelector commandSelector = new SRCommandSelector( cmdToSend, usedProtocols, cmds))
                    {
                        switch (commandSelector.ShowDialog())
                        {
                            case DialogResult.OK:
                                return cmdToSend;
                            case DialogResult.Cancel:
                                throw new UserCancelException();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return cmdToSend;
        }

        /// <summary>
        /// Maps the UI command type to the stored command type enum; unlisted values give NONE.
        /// </summary>
        private TipoComandoEnum GetTipoComando(CommandType type)
        {
            switch (type)
            {
                case CommandType.GetPosition:
                    return TipoComandoEnum.POSICAO;
                case CommandType.ExtractRoute:
                    return TipoComandoEnum.EXTRACAO;
                case CommandType.VoiceCall:
                    return TipoComandoEnum.CHAMADA_VOZ;
                case CommandType.Information:
                    return TipoComandoEnum.INFORMACAO;
                case CommandType.Config:
                    return TipoComandoEnum.CONFIGURACAO;
            }

            return TipoComandoEnum.NONE;
        }

        /// <summary>
        /// Gives each chosen command its parameter values, keyed like cmdToSend. If a command's
        /// defaults are usable (bUseDefaults set and every default converts), they are converted in
        /// order. Otherwise that command's entry stays empty, its definitions go into parmList and
        /// the filler dialog opens once for all such commands, receiving returnVal to fill. A
        /// command without parameters never needs the dialog, even without defaults.
        /// </summary>
        private Dictionary<int,ArrayList> FillCmdParameters(Dictionary<int, SRODL.ClassDefinition.Protocolos.IComando> cmdToSend, Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo> usedProtocols, bool bUseDefaults)
        {
            Dictionary<int, ArrayList> parmList = new Dictionary<int, ArrayList>();
            Dictionary<int, ArrayList> returnVal = new Dictionary<int,ArrayList>();

            try
            {
                IBLParametro blParametro = new BLParametro();

                bool bShowParmFiller = false;
                foreach (KeyValuePair<int, IComando> ic in cmdToSend)
                {
                    // Every command gets an entry up front, so the result has the same keys as
                    // cmdToSend even when values come from the dialog.
                    returnVal.Add(ic.Key, new System.Collections.ArrayList());
                    bool showParmForm = false;
                    ArrayList parametros = blParametro.GetParametrosByComando(ic.Value.ProtocoloID, ic.Value.CommandoID);
                    foreach (IParametro param in parametros)
                    {
                        if (bUseDefaults)
                        {
                            try
                            {
                                // The converted value is discarded; the call only tests that the
                                // default converts, and a throw sends the command to the dialog.
                                SRParameter.GetConvertedValue(param.TipoDados, param.DefaultValue);
                                // A parameter with type code 4 also needs the dialog when its
                                // default is null or empty, even if the conversion above
                                // succeeded.
                                if (param.TipoDados == 4 && (param.DefaultValue == null || param.DefaultValue.Length == 0))
                                {
                                    showParmForm = true;
                                }
                            }
                            catch (Exception )
                            {
                                showParmForm = true;
                            }
                        }
                        else
                        {
                            // Without defaults, any parameter at all means the user must supply
                            // values.
                            showParmForm = true;
                        }

                        if (showParmForm)
                        {
                            // One parameter needing input is enough, so the rest are not checked.
                            break;
                        }
                    }

                    if (showParmForm)
                    {
                        bShowParmFiller = true;
                        parmList.Add( ic.Key, parametros );
                    }
                    else
                    {
                        // Values are converted again here and appended in definition order,
                        // matching the positional order the handler's Encode expects.
                        foreach (IParametro param in parametros)
                        {
                            returnVal[ic.Key].Add( SRParameter.GetConvertedValue(param.TipoDados, param.DefaultValue) );
                        }
                    }
                }

                if (bShowParmFiller)
                {
                    using (SRCommandParameterFiller parameterFiller = new SRCommandParameterFiller(usedProtocols, cmdToSend, parmList, returnVal))
                    {
                        // Only Cancel is treated specially and throws UserCancelException; any
                        // other result returns returnVal as the dialog left it.
                        switch (parameterFiller.ShowDialog())
                        {
                            case DialogResult.Cancel:
                                throw new UserCancelException();
                        }
                    }
                }
            }
            catch (Exception )
            {
                throw;
            }

            return returnVal;
        }

        //###########################################################################
        //#                                                                         #
        //#            Events.                                                      #
        //#                                                                         #
        //###########################################################################
        internal static void GPRSEvent(IDChangedEventArgs pIDChanged)
        {
            lock (oGPRSLock)
            {
                pGPRSUnits = (Hashtable)pIDChanged.DataSource;
            }
        }

        //###########################################################################
        //#                                                                         #
        //#            Logger                                                       #
        //#                                                                         #
        //###########################################################################
        private ISRLog log = SRLogManager.GetCommonLogger();


        /// <summary>
        /// Mutable start and end of a route extraction range for one vehicle.
        /// SendCommandsExtractRoute may move the start later, and ReplaceParametersWithTimePairs
        /// copies both values into the command parameters.
        /// </summary>
        public class ExtractTimePair
        {
            private DateTime pStartExtractTime;
            private DateTime pEndExtractTime;
            
            public ExtractTimePair( DateTime start, DateTime end)
            {
                pStartExtractTime = start;
                pEndExtractTime = end;
            }

            public DateTime StartExtractTime
            {
                get { return pStartExtractTime; }
                set { pStartExtractTime = value; }
            }

            public DateTime EndExtractTime
            {
                get { return pEndExtractTime; }
                set { pEndExtractTime = value; }
            }
        }
        #endregion Private Methods
    }
}
